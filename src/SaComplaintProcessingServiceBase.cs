#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using QuariDex.Data;

using QuariDex.Data.Bases; 

using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{		
	///<summary>
	/// This class is the base class for any <see cref="SaComplaintProcessingService"/> implementation.
	/// It exposes methods to manipulate the items of SA_ComplaintProcessing table.
	///</summary>
	///<remarks>
	/// The data handling methods of <see cref="SaComplaintProcessingService"/> is supported by the <see cref="NetTiersServiceBase"/>, 
	/// wich can also specify the security settings of any service.
	///</remarks>
	[CLSCompliant(true)]	
    [DataObject]
	public class SaComplaintProcessingServiceBase : ServiceBase<SaComplaintProcessing, SaComplaintProcessingKey>
	{	

		/// <summary>
		/// Exception policy name
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";

		/// <summary>
		/// No transaction by default
		/// </summary>
		private static readonly bool noTranByDefault = false;


		/// <summary>
		/// Gets the 'SecurityContext' used for service Authorization.
		/// You should set the properties directly on the SecurityContext object instance 
		/// since this object sets default values corresponding to the anonymous client scenario.
		/// </summary>
		public static SecurityContext<SaComplaintProcessing> SecurityContext 
		{ 
			get { return securityContext; }
		}

		/// <summary>
		/// Shared by every instance and thread because it is static, so settings changed on it
		/// affect every caller of this service.
		/// </summary>
		private static SecurityContext<SaComplaintProcessing> securityContext = new SecurityContext<SaComplaintProcessing>();

		#region Factory Method

		/// <summary>
		///	Creates a new <see cref="SaComplaintProcessing"/> instance and stores the values in the supplied parameters.
		/// </summary>
		/// <param name="_complaintId"></param>
		/// <param name="_cpProcessingUnit"></param>
		/// <param name="_cpProcessingUser"></param>
		/// <param name="_cpLevel"></param>
		/// <param name="_cpTimelimit"></param>
		/// <param name="_cpIntoDate"></param>
		/// <param name="_cpProcessingResult"></param>
		/// <param name="_cpProcessingInfo"></param>
		/// <returns>An instance of <see cref="SaComplaintProcessing"/>.</returns>
		public static SaComplaintProcessing CreateSaComplaintProcessing(System.Int32 _complaintId, System.String _cpProcessingUnit, System.String _cpProcessingUser, System.Int32 _cpLevel, System.String _cpTimelimit, System.DateTime _cpIntoDate, System.Int32 _cpProcessingResult, System.String _cpProcessingInfo)
		{
			SaComplaintProcessing entity = new SaComplaintProcessing();
			entity.ComplaintId = _complaintId;
			entity.CpProcessingUnit = _cpProcessingUnit;
			entity.CpProcessingUser = _cpProcessingUser;
			entity.CpLevel = _cpLevel;
			entity.CpTimelimit = _cpTimelimit;
			entity.CpIntoDate = _cpIntoDate;
			entity.CpProcessingResult = _cpProcessingResult;
			entity.CpProcessingInfo = _cpProcessingInfo;
			return entity;
		}

		#endregion Factory Method

		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_SA_ComplaintProcessing key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="SaComplaintProcessing"/>.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public override SaComplaintProcessing Get(SaComplaintProcessingKey key)
        {
			return GetByCpId(key.CpId);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_SA_ComplaintProcessing key.
		/// </summary>
		/// <param name="_cpId"></param>
		/// <returns>Returns an instance of <see cref="SaComplaintProcessing"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintProcessing GetByCpId(System.Int32 _cpId)
		{
			SecurityContext.IsAuthorized("GetByCpId");
			
			SaComplaintProcessing entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Read methods never commit; the transaction is left open for whoever owns the
				// connection scope.
				entity = (SaComplaintProcessing) dataProvider.SaComplaintProcessingProvider.GetByCpId(transactionManager,  _cpId);
			}
			catch (Exception exception)
			{
				// Rolls back even a transaction the caller opened, so an error here also discards
				// the caller's earlier uncommitted work.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// The exception is rethrown only when the policy asks for it; otherwise the error
				// is swallowed and the method returns null.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return  entity;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_SA_ComplaintProcessing key.
		/// </summary>
		/// <param name="_cpId"></param>
		/// <returns>Returns an instance of <see cref="SaComplaintProcessing"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintProcessing GetByCpId(System.Int32 _cpId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCpId");

			// Stays -1 when the provider throws and the policy swallows the error, so callers can
			// tell a failed count from an empty result of 0.
			totalCount = -1;
			SaComplaintProcessing entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = (SaComplaintProcessing) dataProvider.SaComplaintProcessingProvider.GetByCpId(transactionManager,  _cpId, start, pageLength, out totalCount);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return  entity;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SA_ComplaintProcessing index.
		/// </summary>
		/// <param name="_complaintId"></param>
		/// <returns>A <see cref="SaComplaintProcessing"/> class instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaComplaintProcessing> GetByComplaintId(System.Int32 _complaintId)
		{
			SecurityContext.IsAuthorized("GetByComplaintId");
			
			TList<SaComplaintProcessing> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaComplaintProcessingProvider.GetByComplaintId(transactionManager, _complaintId);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SA_ComplaintProcessing index.
		/// </summary>
		/// <param name="_complaintId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total row number in the query.</param>
		/// <returns>A <see cref="SaComplaintProcessing"/> class instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaComplaintProcessing> GetByComplaintId(System.Int32 _complaintId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByComplaintId");
			
			totalCount = -1;
			TList<SaComplaintProcessing> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaComplaintProcessingProvider.GetByComplaintId(transactionManager, _complaintId, start, pageLength, out totalCount);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		#endregion Get By Foreign Key Functions
		
		#region Get Paged Methods

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public override TList<SaComplaintProcessing> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaComplaintProcessing> entityCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityCollection = dataProvider.SaComplaintProcessingProvider.GetAll(transactionManager);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of items in the unfiltered collection.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			
			TList<SaComplaintProcessing> entityCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityCollection = dataProvider.SaComplaintProcessingProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> GetPaged(out int totalCount)
		{
			// A start of 0 and a page length of Int32.MaxValue turn the paged query into a fetch
			// of every row, with no filter and no order.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total row number in the query.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="whereClause">Specify the WHERE clause to filter rows.</param>
		/// <param name="orderBy">Specifies the column name and sorting order to order rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total row number in the query.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public override TList<SaComplaintProcessing> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			TList<SaComplaintProcessing> entityCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				entityCollection = dataProvider.SaComplaintProcessingProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
	
		/// <summary>
		/// 	Gets the number of rows in the datasource matching a search pattern.
		/// </summary>
		/// <returns>Returns an integer value which indicates the total item in the datasource.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// We don't care about the entities, but the count of items
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns -1 when the query fails and the exception policy swallows the error.
			return totalCount;
		}
		
		/// <summary>
		/// 	Gets a page of rows from the datasource based on a search pattern.
		/// </summary>
		/// <param name="whereClause">Specify the WHERE clause to filter rows.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaComplaintProcessing> entityCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityCollection = dataProvider.SaComplaintProcessingProvider.Find(transactionManager, whereClause);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
	
		/// <summary>
		/// 	Gets a page of rows from the datasource based on a search pattern.
		/// </summary>
		/// <param name="whereClause">Specify the WHERE clause to filter rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total row number in the query.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public override TList<SaComplaintProcessing> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<SaComplaintProcessing> entityCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityCollection = dataProvider.SaComplaintProcessingProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			} 
			
			return entityCollection;
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource based on a search pattern.
		/// </summary>
		/// <param name="parameters">Specify the WHERE clause to filter rows.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload, so a null orderBy reaches the provider instead
			// of an ambiguous call.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource based on a search pattern.
		/// </summary>
		/// <param name="parameters">Getss sets the<see cref="T:WhereParameterCollection"/> instance used to generate the WHERE clause.</param>
		/// <param name="sortColumns">Specifies the column name and sorting order to order rows.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before any
			// authorization check.
			return Find(parameters, sortColumns.ToString()); 
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource based on a search pattern.
		/// </summary>
		/// <param name="parameters">Getss sets the<see cref="T:IFilterParameterCollection"/> instance used to generate the WHERE clause.</param>
		/// <param name="orderBy">Specifies the column name and sorting order to order rows.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			TList<SaComplaintProcessing> entityCollection = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityCollection = dataProvider.SaComplaintProcessingProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource based on a search pattern.
		/// </summary>
		/// <param name="parameters">Getss sets the<see cref="T:IFilterParameterCollection"/> instance used to generate the WHERE clause.</param>
		/// <param name="sortColumns">Specifies the column name and sorting order to order rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total row number in the query.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either; pass a string orderBy through the other
			// overload to leave rows unsorted.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count); 
		}		

		/// <summary>
		/// 	Gets a page of rows from the datasource based on a search pattern.
		/// </summary>
		/// <param name="parameters">Getss sets the<see cref="T:IFilterParameterCollection"/> instance used to generate the WHERE clause.</param>
		/// <param name="orderBy">Specifies the column name and sorting order to order rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total row number in the query.</param>
		/// <returns>Returns a typed collection of <c>SaComplaintProcessing</c> class.</returns>
		public virtual TList<SaComplaintProcessing> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaComplaintProcessing> entityCollection = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityCollection = dataProvider.SaComplaintProcessingProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Get Paged Methods
	
		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="SaComplaintProcessing"/> instance into the datasource by calling the overloaded Insert method.
		/// </summary>
		/// <param name="entity">The <c>SaComplaintProcessing</c> instance.</param>
		/// <remarks>After insert, the <c>SaComplaintProcessing</c> instance will contain the new Id.</remarks>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(SaComplaintProcessing entity)
        {
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException straight to the caller without passing through the exception
			// policy or rolling anything back.
			if ( !entity.IsValid )
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool result = false;
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Read before ValidateOrCreateTransaction, because after that call a transaction
				// always exists and the check could no longer tell whether this call started it.
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaComplaintProcessingProvider.Insert(transactionManager, entity);
				
				// Commits only when this call opened the transaction; if the caller already had
				// one, the caller decides when to commit, so several operations can succeed or
				// fail together.
				if ( (!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			// False when the provider reports failure, and also when an exception was swallowed by
			// the policy.
			return result;
		}

        /// <summary>
        /// Inserts the specified entity collection.
        /// </summary>
        /// <param name="entityCollection">The entity collection.</param>
        /// <returns>TList&lt;SaComplaintProcessing&gt;.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaComplaintProcessing> Insert(TList<SaComplaintProcessing> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is validated first, so one invalid item rejects the batch
			// before anything is written.
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaComplaintProcessing>(entityCollection));
			}

			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProcessingProvider.Insert(transactionManager, entityCollection);

				if ((!previousHasTransaction) && ( transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			// The same list instance is returned, including when the insert failed and the policy
			// swallowed the error, so a returned list does not prove success.
			return entityCollection;
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
	    /// <summary>
	    ///	Updates the specified <see cref="SaComplaintProcessing"/> instance into the datasource by calling the overloaded Update method.
	    /// </summary>
	    /// <param name="entity">The <c>SaComplaintProcessing</c> instance.</param>
	    /// <remarks>After update, all modified properties in the <c>SaComplaintProcessing</c> instance, will be reset to field values.</remarks>
	    /// <returns>Returns a <see cref="System.Boolean"/> instance.</returns> 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaComplaintProcessing entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if ( !entity.IsValid )
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}

			bool result = false;
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaComplaintProcessingProvider.Update(transactionManager, entity);
				
				if ( (!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();

			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return result;
		}		
	
	    /// <summary>
	    ///	Updates a list of <see cref="SaComplaintProcessing"/> instances into the datasource by calling the overloaded Update method.
	    /// </summary>
	    /// <param name="entityCollection">The <c>SaComplaintProcessing</c> list.</param>
	    /// <remarks>After update, all properties updated, will reflect the corresponding database values.</remarks>
	    /// <returns>Returns the updated list.</returns> 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaComplaintProcessing> Update(TList<SaComplaintProcessing> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaComplaintProcessing>(entityCollection));
			}

			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProcessingProvider.Update(transactionManager, entityCollection);
				
				if ( (!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Update Methods

		#region Save methods

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>SaComplaintProcessing.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaComplaintProcessing Save(SaComplaintProcessing entity)
		{
		    SecurityContext.IsAuthorized("Save");
			
			if ( !entity.IsValid )
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
			    var dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProcessingProvider.Save(transactionManager, entity);

				if ((!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}			
			// Always returns the caller's instance, whether or not the save succeeded.
			return entity;
		}
		
	    /// <summary>
	    ///	Save a collection of <see cref="SaComplaintProcessing"/> instances into the datasource by calling the overloaded Save method.
	    /// </summary>
	    /// <param name="entityCollection">The list of <c>SaComplaintProcessing</c> instances.</param>
	    /// <remarks>After save, all properties updated, will reflect the corresponding database values.</remarks>
	    /// <returns>Returns the saved list.</returns> 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaComplaintProcessing> Save(TList<SaComplaintProcessing> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaComplaintProcessing>(entityCollection));
			}
			
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProcessingProvider.Save(transactionManager, entityCollection);

				if ((!previousHasTransaction) && ( transactionManager != null && transactionManager.IsOpen ) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion Save methods

		#region Delete Methods

        /// <summary>
        /// Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(SaComplaintProcessing entity)
        {
			SecurityContext.IsAuthorized("Delete");
			
			// An entity must also pass validation to be deleted, so a record holding invalid
			// values cannot be removed through this overload; delete it by key instead.
			if ( !entity.IsValid )
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool result = false;
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaComplaintProcessingProvider.Delete(transactionManager, entity);
				
				if ((!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
            return result;
        }
        
	    /// <summary>
	    ///	Deletes the specified <see cref="SaComplaintProcessing"/> instances from the datasource by calling the overloaded Delete method.
	    /// </summary>
	    /// <param name="entityCollection">The <c>SaComplaintProcessing</c> list.</param>
	    /// <remarks>After deletion the property values of the entity will reflect the database.</remarks>
	    /// <returns>A <see cref="TList"/> of <see cref="SaComplaintProcessing"/>.</returns> 
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaComplaintProcessing> Delete(TList<SaComplaintProcessing> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaComplaintProcessing>(entityCollection));
			}

			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProcessingProvider.Delete(transactionManager, entityCollection);

				if ((!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

        /// <summary>
        /// Deletes the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Returns a <see cref="System.Boolean"/> instance</returns>
		public bool Delete(SaComplaintProcessingKey key)
		{
			// key must not be null.
			return Delete(key.CpId);
		}

		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_cpId"> Unique identifier for the record extension.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _cpId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                // Uses the parameterless overload rather than noTranByDefault, unlike most methods
                // in this class.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaComplaintProcessingProvider.Delete(transactionManager, _cpId);
				
				if ((!previousHasTransaction) && ( transactionManager != null && transactionManager.IsOpen ) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		#endregion Delete Methods

		#region DeepLoad By Methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///		Deep Load By CpId.
		/// </summary>
        /// <param name="_cpId">Identifier.</param>
		/// <param name="deep">
		///		<c>True</c> to load the child objects recursively, otherwise <c>False</c>.
		/// </param>
		/// <param name="deepLoadType">
		///			Enumeration to either Include or Exclude the child property objects while deep loading.
		/// </param>
		/// <param name="childTypes">
		///			<see cref="SaComplaintProcessing"/> Property Array of Types to Include or Exclude while deep
		///			loading.
		/// </param>
		/// <returns>A <see cref="SaComplaintProcessing"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaComplaintProcessing DeepLoadByCpId(System.Int32 _cpId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCpId");
		
			// This value is not used afterwards; each called method checks and commits on its own.
			bool previousHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByCpId runs its own authorization check and transaction handling, so the caller
			// needs rights for both GetByCpId and DeepLoad.
			QuariDex.Entities.SaComplaintProcessing entity = GetByCpId(_cpId);
			
			// A missing record gives null and skips the deep load instead of throwing.
			if ( entity != null )
			{
				// load the hierarchy
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return  entity;
		}

		/// <summary>
		///		Deep Load By ComplaintId.
		/// </summary>
        /// <param name="_complaintId">Identifier.</param>
		/// <param name="deep">
		///		<c>True</c> to load the child objects recursively, otherwise <c>False</c>.
		/// </param>
		/// <param name="deepLoadType">
		///			Enumeration to either Include or Exclude the child property objects while deep loading.
		/// </param>
		/// <param name="childTypes">
		///			<see cref="SaComplaintProcessing"/> Property Array of Types to Include or Exclude while deep
		///			loading.
		/// </param>
		/// <returns>Collection of <see cref="SaComplaintProcessing"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<QuariDex.Entities.SaComplaintProcessing> DeepLoadByComplaintId(System.Int32 _complaintId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByComplaintId");
		
			bool previousHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Like DeepLoadByCpId, this needs rights for GetByComplaintId and DeepLoad as well as
			// its own.
			TList<QuariDex.Entities.SaComplaintProcessing> list = GetByComplaintId(_complaintId);
			
			if (list != null)
			{
				// load the hierarchy
				DeepLoad(list, deep, deepLoadType, childTypes);
			}
			
			return list;
		}

		#endregion Get By Foreign Key Functions

		#region DeepLoad

		/// <summary>
		/// Deep Loads the specified <c>SaComplaintProcessing</c> instance.  
		/// </summary>
        /// <param name="entity">The entity.</param>
		/// <remarks>
		///		Load all the one-to-many children of <c>SaComplaintProcessing</c> object.
		///		<para>It currently supports 0 one-to-many association.</para>
		///		
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaComplaintProcessing entity)
		{
			// Type.EmptyTypes with IncludeChildren names no child types, and deep is false, so
			// only the direct level is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		
		/// <summary>
		/// Deep Loads the specified <c>SaComplaintProcessing</c> instance.
		/// </summary>
		/// <param name="entity"><c>SaComplaintProcessing</c> instance to load.</param>
		/// <param name="deep">Boolean flag to choose whether to lazy load or deep load.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(QuariDex.Entities.SaComplaintProcessing entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the specified <c>SaComplaintProcessing</c> instance. 
		/// </summary>
		/// <remarks>
		///		Load all the one-to-many children of <c>SaComplaintProcessing</c> object.
		///		<para>It currently supports 0 one-to-many association.</para>
		///		
		/// </remarks>
		/// <param name="entity"><c>SaComplaintProcessing</c> instance to load.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(QuariDex.Entities.SaComplaintProcessing entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Security check
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
    			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Nothing is committed here; the deep load only reads into the given entity.
				dataProvider.SaComplaintProcessingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
		}	
		
		/// <summary>
		/// 	Deep Loads the specified <c>SaComplaintProcessing</c> instances. 
		/// </summary>
		/// <remarks>
		///		Load all the one-to-many children of <c>SaComplaintProcessing</c> object.
		///		<para>It currently supports 0 one-to-many association.</para>
		///		
		/// </remarks>
		/// <param name="entityCollection"><c>SaComplaintProcessing</c> instances to load.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(TList<QuariDex.Entities.SaComplaintProcessing> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the specified <c>SaComplaintProcessing</c> instances.  
		/// </summary>
		/// <remarks>
		///		Load all the one-to-many children of <c>SaComplaintProcessing</c> object.
		///		<para>It currently supports 0 one-to-many association.</para>
		///	</remarks>
		/// <param name="entityCollection"><c>SaComplaintProcessing</c> instances to load.</param>
		/// <param name="deep">Boolean flag to choose whether to lazy load or deep load.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(TList<QuariDex.Entities.SaComplaintProcessing> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <c>SaComplaintProcessing</c> instances.  
		/// </summary>
		/// <param name="entityCollection"><c>SaComplaintProcessing</c> instances to load.</param>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public override void DeepLoad(TList<QuariDex.Entities.SaComplaintProcessing> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Security check
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
    			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProcessingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion DeepLoad
		
		#region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the SaComplaintProcessing object
        /// </summary>
        /// <param name="entity">SaComplaintProcessing instance</param>
        /// <returns>Success/Failure</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaComplaintProcessing entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		
        /// <summary>
        /// Deep Save the entire object graph of the SaComplaintProcessing object with criteria based on a supplied Custom Data Type that implemnets IDeepSaveType.
        /// </summary>
        /// <param name="entity">SaComplaintProcessing instance</param> 
        /// <param name="deepSaveType">Custom Data Type Name implementing IDeepSaveType Interface to support three types of deep save - Save Only, Delete Only And Save or Delete.</param>
        /// <param name="childTypes">Array of Property Data Types for SaComplaintProcessing Type to Save.</param> 
        /// <returns>Success/Failure</returns>
        ///	<remarks>
		///		Uses a Custom Data Type that inspects all object for SaComplaintProcessing 
		///		that matches the Data Types provided in the childTypes array and 
		///		performs the corresponding action on the object either SAVE or DELETE.		
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaComplaintProcessing entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if ( !entity.IsValid )
			{
				// Unlike the other validation failures, no error text from the entity is passed
				// on.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool result = false;
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                // Also uses the parameterless overload, so the transaction setting may differ from
                // the one the plain save methods pass.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaComplaintProcessingProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				if ((!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			// False both when the provider reports failure and when an exception was swallowed by
			// the policy.
			return result;
		}
		
		/// <summary>
        /// Deep Save the entire object graph of the SaComplaintProcessing objects
        /// </summary>
        /// <param name="entityCollection">SaComplaintProcessing instances</param>
        /// <returns>Success/Failure</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<QuariDex.Entities.SaComplaintProcessing> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
        /// <summary>
        /// Deep Save the entire object graph of the SaComplaintProcessing objects with criteria based on a supplied Custom Data Type that implemnets IDeepSaveType.
        /// </summary>
        /// <param name="entityCollection">SaComplaintProcessing instances</param> 
        /// <param name="deepSaveType">Custom Data Type Name implementing IDeepSaveType Interface to support three types of deep save - Save Only, Delete Only And Save or Delete.</param>
        /// <param name="childTypes">Array of Property Data Types for SaComplaintProcessing Type to Save.</param> 
        /// <returns>Success/Failure</returns>
        ///	<remarks>
		///		Uses a Custom Data Type that inspects all object for SaComplaintProcessing 
		///		that matches the Data Types provided in the childTypes array and 
		///		performs the corresponding action on the object either SAVE or DELETE.		
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<QuariDex.Entities.SaComplaintProcessing> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if ( !entityCollection.IsValid )
			{
				// The whole graph is rejected if any item in the collection is invalid, before
				// anything is saved.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool result = false;
			bool previousHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaComplaintProcessingProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				if ((!previousHasTransaction) && (transactionManager != null && transactionManager.IsOpen) ) transactionManager.Commit();
			}
			catch (Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion
		#endregion DeepLoad By Methods
	}
}
