using System;
using System.Data;
using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	#region SaFitmentTypeServiceBase
	/// <summary>
	/// A data-object service for SaFitmentType: every public member checks permission through
	/// SecurityContext by operation name, runs inside the current ConnectionScope's transaction,
	/// and sends failures through the shared exception policy.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaFitmentTypeServiceBase : ServiceBase<SaFitmentType, SaFitmentTypeKey>
	{
		#region Constructors

		public SaFitmentTypeServiceBase() { }
		
		/// <summary>
		/// This only fills the fields in memory; FId is left unset and nothing is saved until
		/// Insert or Save is called.
		/// </summary>
		public static SaFitmentType CreateSaFitmentType(int _projectId, string _fName, string _fRemark)
		{
			SaFitmentType entity = new SaFitmentType();
			entity.ProjectId = _projectId;
			entity.FName = _fName;
			entity.FRemark = _fRemark;
			return entity;
		}
		#endregion Constructors

		#region Properties
		
		public static SecurityContext<SaFitmentType> SecurityContext
		{
			get { return _securityContext; }
		}
		#endregion Properties
		
		#region Custom Methods
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaFitmentType> GetByProjectId(int _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				// Passing _noTranByDefault (false) lets this read run without opening a new
				// transaction when the scope has none; it still joins one if the caller has opened
				// it.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				
				_saFitmentTypeCollection = new TList<SaFitmentType>(dataProvider.SaFitmentTypeProvider.GetByProjectId(_transactionManager, _projectId));
			}
			catch(Exception ex)
			{
				// Rollback runs even when the transaction belongs to an outer caller, so a failed
				// read here also undoes that caller's pending work in the same scope.
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				// HandleException applies the "ServiceLayerExceptionPolicy"; when it returns false
				// the exception is swallowed and the method returns the null collection set above,
				// so callers must treat null as a failed read, not an empty result.
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
		}

		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaFitmentType> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");

			// totalCount starts at -1, so a caller can tell a swallowed failure (-1) from an empty
			// result (0).
			totalCount = -1;
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = new TList<SaFitmentType>(dataProvider.SaFitmentTypeProvider.GetByProjectId(_transactionManager, _projectId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
		}
		#endregion Custom Methods
		
		#region GetByFIdServiceMethod
		
		/// <summary>
		///		<para>This method wraps the 'Get' method.</para>
		/// </summary>
		/// <param name="key"> Primary key. </param>
		/// <returns> Returns an instance of the entity class on success, null otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override SaFitmentType Get(SaFitmentTypeKey key)
		{
			// key must not be null; it is dereferenced before the permission check and outside any
			// exception handling.
			return GetByFId(key.FId);
		}
		
		/// <summary>
		/// 	<para> This Method wraps the 'Get' method </para>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaFitmentType GetByFId(int _fId)
		{
			SecurityContext.IsAuthorized("GetByFId");
		
			SaFitmentType _saFitmentType = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				
				_saFitmentType = dataProvider.SaFitmentTypeProvider.GetByFId(_transactionManager, _fId);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentType;
		}
		
		
		/// <summary>
		///		<para>This method wraps the 'Get' method.</para>
		/// </summary>
		/// <param name="_fId"> Primary key. </param>
		/// <param name="start"> Record number to start returning results from (0 is the first record). </param>
		/// <param name="pageLength"> The number of records to return. </param>
		/// <param name="totalCount"> The total number of records in the underlying data table (without paging). </param>
		/// <returns> Returns an instance of the entity class on success, null otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaFitmentType GetByFId(int _fId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFId");

			// As in the other paged members, -1 stays in totalCount when the provider call throws
			// and the error is swallowed.
			totalCount = -1;
			SaFitmentType _saFitmentType = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentType = dataProvider.SaFitmentTypeProvider.GetByFId(_transactionManager, _fId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentType;
		}
		#endregion
		
		#region GetAllServiceMethod
	
		/// <summary>
		///		<para>This method wraps the 'GetAll' method.</para>
		///	</summary>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public override TList<SaFitmentType> GetAll() 
		{
			
			SecurityContext.IsAuthorized("GetAll");
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = dataProvider.SaFitmentTypeProvider.GetAll(_transactionManager);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
		}
		
		/// <summary>
		///		<para>This method wraps the 'GetAll' method.</para>
		/// </summary>
		/// <param name="start"> Record number to start returning results from (0 is the first record). </param>
		/// <param name="pageLength"> The number of records to return. </param>
		/// <param name="totalCount"> The total number of records in the underlying data table (without paging). </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> GetAll(int start, int pageLength, out int totalCount)
		{
			
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = dataProvider.SaFitmentTypeProvider.GetAll(_transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
			
		}

		#endregion
				
		#region GetPagedServiceMethod
	
		/// <summary>
		///		<para>This method wraps the 'GetPaged' method.</para>
		///	</summary>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as the page length asks for every row in one page, with
			// no filter or sort; totalCount still reports the full count.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
	
		/// <summary>
		///		<para>This method wraps the 'GetPaged' method.</para>
		/// </summary>
		/// <param name="start"> Record number to start returning results from (0 is the first record). </param>
		/// <param name="pageLength"> The number of records to return. </param>
		/// <param name="totalCount"> The total number of records in the underlying data table (without paging). </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		
		/// <summary>
		///		<para>This method wraps the 'GetPaged' method.</para>
		/// </summary>
		/// <param name="whereClause"> 'SELECT' statement excluding the 'WHERE' keyword. </param>
		/// <param name="orderBy"> 'SELECT' statement excluding the 'ORDER BY' keywords. </param>
		/// <param name="start"> Record number to start returning results from (0 is the first record). </param>
		/// <param name="pageLength"> The number of records to return. </param>
		/// <param name="totalCount"> The total number of records in the underlying data table (without paging). </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public override TList<SaFitmentType> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = dataProvider.SaFitmentTypeProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
			
		}
		
		#endregion
		
		#region GetTotalItems
	
		/// <summary>
		/// 	<para>This method wraps the 'GetPaged' method.</para>
		/// </summary>
		/// <param name="whereClause"> Query parameters excluding the 'WHERE' keyword. </param>
		/// <returns> Returns the total number of records in the underlying data source.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows fetched here are discarded and only totalCount is kept, so every matching
			// row is still loaded just to count it.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// The count comes back both as the return value and through the out parameter; both
			// hold the same number, and -1 if the query failed and the error was swallowed.
			return totalCount;
		}
		#endregion // GetTotalItems
				
		#region FindServiceMethod
	
		/// <summary>
		/// 	<para>This method wraps the 'Find' method.</para>
		/// </summary>
		/// <param name="whereClause"> 'SELECT' statement excluding the 'WHERE' keyword. </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = dataProvider.SaFitmentTypeProvider.Find(_transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
		}		
		
		/// <summary>
		/// 	<para>This method wraps the 'Find' method.</para>
		/// </summary>
		/// <param name="whereClause"> 'SELECT' statement excluding the 'WHERE' keyword. </param>
		/// <param name="start"> Record number to start returning results from (0 is the first record). </param>
		/// <param name="pageLength"> The number of records to return. </param>
		/// <param name="totalCount"> The total number of records in the underlying data table (without paging). </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public override TList<SaFitmentType> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
			TransactionManager _transactionManager = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = dataProvider.SaFitmentTypeProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
		}
		
		
		/// <summary>
		/// 	<para>This method wraps the 'Find' method.</para>
		/// </summary>
		/// <param name="parameters"> 'WHERE' clause parameters - cannot be <c>null</c>. </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> Find(IFilterParameterCollection parameters)
		
		{
			// The cast to string picks the overload that takes an orderBy string, which passes no
			// ordering to the provider.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	<para>This method wraps the 'Find' method.</para>
		/// </summary>
		/// <param name="parameters"> 'WHERE' clause parameters - cannot be <c>null</c>. </param>
		/// <param name="sortColumns"> 'ORDER BY' clause parameters</param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		
		{
			// sortColumns must not be null, because ToString is called on it before the permission
			// check and outside the try block, so a NullReferenceException here is not routed
			// through the exception policy.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// 	<para>This method wraps the 'Find' method.</para>
		/// </summary>
		/// <param name="parameters"> 'WHERE' clause parameters - cannot be <c>null</c>. </param>
		/// <returns> Returns a typed collection of entity objects.</returns>
		public virtual TList<SaFitmentType> Find(IFilterParameterCollection parameters, string orderBy)
		
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager _transactionManager = null;
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
            try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = dataProvider.SaFitmentTypeProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
		}
		
		
		/// <summary>
		/// 	<para>This method wraps the 'Find' method.</para>
		/// </summary>
		/// <param name="parameters"> 'WHERE' clause parameters - cannot be <c>null</c>. </param>
		/// <param name="start"> Record number to start returning results from (0 is the first record). </param>
		/// <param name="pageLength"> The number of records to return. </param>
		/// <param name="totalCount"> The total number of records in the underlying data table (without paging). </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		
		{
			// sortColumns must not be null for the same reason: ToString is called before any
			// permission check or exception handling.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	<para>This method wraps the 'Find' method.</para>
		/// </summary>
		/// <param name="parameters"> 'WHERE' clause parameters - cannot be <c>null</c>. </param>
		/// <param name="start"> Record number to start returning results from (0 is the first record). </param>
		/// <param name="pageLength"> The number of records to return. </param>
		/// <param name="totalCount"> The total number of records in the underlying data table (without paging). </param>
		/// <returns> Returns a typed collection of 'SaFitmentTypeEntity' objects.</returns>
		public virtual TList<SaFitmentType> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		
		{
			SecurityContext.IsAuthorized("Find");
			
			// count starts at -1 so a failed, swallowed query can be told apart from one that
			// matched no rows.
			count = -1;

			TransactionManager _transactionManager = null;
			TList<SaFitmentType> _saFitmentTypeCollection = null;
			
            try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				_saFitmentTypeCollection = dataProvider.SaFitmentTypeProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _saFitmentTypeCollection;
		}

		#endregion
		
		#region InsertServiceMethod
		
		///<summary>
		/// <para>This method wraps the 'Insert' method.</para>
		///</summary>
		///<param name="entity">QuariDex.Entities.SaFitmentType</param>
		/// <returns>Returns true on sucess, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(SaFitmentType entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException straight to the caller without going through the exception
			// policy and without touching the database.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool retval = false;
			bool hasTransaction = false;

			TransactionManager _transactionManager = null;
			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction, because
				// afterwards a transaction always exists and the check could no longer tell a
				// caller's transaction from one opened here.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				
				retval = dataProvider.SaFitmentTypeProvider.Insert(_transactionManager, entity);
				// Commit only when this call opened the transaction; if a caller's ConnectionScope
				// already held one, hasTransaction is true and committing is left to that caller
				// so this insert stays part of its unit of work.
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			
			// Stays false when the provider reports no insert or when an exception is swallowed by
			// the policy.
			return retval;
		}
		
		/// <summary>
		/// 	<para>This method wraps the 'Insert' method.</para>
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns the entityCollection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public virtual TList<SaFitmentType> Insert(TList<SaFitmentType> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The collection must be valid as a whole; a single invalid item rejects the entire
			// batch before anything is written.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			
			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				dataProvider.SaFitmentTypeProvider.Insert(_transactionManager, entityCollection);
				
				// commit the transaction if it was created
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned, whether the provider call succeeded or
			// failed and was swallowed, so a returned collection does not prove that anything was
			// written.
			return entityCollection;
		}
		#endregion
		
		#region UpdateServiceMethod
		
		///<summary>
		///<para>This method wraps the 'Update' method.</para>
		///</summary>
		///<param name="entity"> QuariDex.Entities.SaFitmentType</param>
		///<returns>Returns true on sucess, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(SaFitmentType entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);

			bool retval = false;
			
			bool hasTransaction = false;
			
			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				
				retval = dataProvider.SaFitmentTypeProvider.Update(_transactionManager, entity);
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		#region
		
		/// <summary>
		/// 	<para>This method wraps the 'Update' method.</para>
		/// </summary>
		/// <param name="entity"> QuariDex.Entities.SaFitmentType</param>
		///<returns>Returns the entityCollection.</returns>
		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual TList<SaFitmentType> Update(TList<SaFitmentType> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
		
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			
			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;					
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				dataProvider.SaFitmentTypeProvider.Update(_transactionManager, entityCollection);
				
				// commit the transaction if it was created
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		<para>This method wraps the 'Save' method.</para>
		/// </summary>
		/// <param name="entity"> QuariDex.Entities.SaFitmentType</param>
		/// <returns>Returns the entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override SaFitmentType Save(SaFitmentType entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
		
			bool hasTransaction = false;
			
			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;					
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				dataProvider.SaFitmentTypeProvider.Save(_transactionManager, entity);
				
				// commit the transaction if it was created
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			// The same entity instance is returned even if the save failed and the policy
			// swallowed the error.
			return entity;
		}
		
		/// <summary>
		/// 	<para>This method wraps the 'Update' method.</para>
		/// </summary>
		/// <param name="entity"> QuariDex.Entities.SaFitmentType</param>
		///<returns>Returns the entityCollection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual TList<SaFitmentType> Save(TList<SaFitmentType> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			
			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;					
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				dataProvider.SaFitmentTypeProvider.Save(_transactionManager, entityCollection);

				// commit the transaction if it was created
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		#endregion UpdateServiceMethod

		#region DeleteServiceMethod
		
		///<summary>
		///<para>This method wraps the 'Delete' method.</para>
		///</summary>
		///<param name="entity">QuariDex.Entities.SaFitmentType</param>
		/// <returns>Returns true on sucess, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public override bool Delete(SaFitmentType entity)
		{
			SecurityContext.IsAuthorized("Delete");
		
			// The entity must be valid even to be deleted, so a record whose fields fail
			// validation cannot be removed through this overload; Delete(int) does no such check.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool retval = false;
			bool hasTransaction = false;
			
			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider

				retval = dataProvider.SaFitmentTypeProvider.Delete(_transactionManager, entity);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		/// <summary>
		/// 	<para>This method wraps the 'Delete' method.</para>
		/// </summary>
		/// <param name="entity"></param>///<returns>Returns the entityCollection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public virtual TList<SaFitmentType> Delete(TList<SaFitmentType> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
		
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;

			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				dataProvider.SaFitmentTypeProvider.Delete(_transactionManager, entityCollection);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete By Methods For Unique Indexes
		
		/// <summary>
		///		<para>This method wraps the 'Delete' method.</para>
		/// </summary>
		/// <param name="key">QuariDex.Entities.SaFitmentTypeKey key</param>
		/// <returns>Returns true on sucess, false otherwise.</returns>
		public bool Delete(SaFitmentTypeKey key)
		{
			// key must not be null; FId is read here before Delete(int) runs its permission check.
			return Delete(key.FId);
		}
		
		
		/// <summary>
		/// 	<para>This method wraps the 'Delete' method.</para>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(int _fId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other members, this call passes no _noTranByDefault argument, so the
				// overload's own default decides whether a transaction is opened.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Retrieve the dataprovider
				
				retval = dataProvider.SaFitmentTypeProvider.Delete(_transactionManager, _fId);
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return retval;
		}
		#endregion
		
		
		#region DeepLoad By Methods For Unique Indexes
		/// <summary>
		/// 	<para>This method wraps the 'DeepLoad' method.</para>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaFitmentType DeepLoadByFId(int _fId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepLoadByFId");

			// This value is read but never used; GetByFId and DeepLoad each manage their own
			// transaction.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByFId and DeepLoad each check their own permission, so a caller needs "GetByFId"
			// and "DeepLoad" as well as "DeepLoadByFId".
			SaFitmentType retval = GetByFId(_fId);
			// A missing row returns null at once, so DeepLoad is never called with a null entity.
			if (retval == null) return null;
		
			DeepLoad(retval, deep, deepLoadType, childTypes);
			return retval;
		}
		#endregion

		#region Shallow DeepLoad Methods
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaFitmentType entity)
		{
			// Loads the entity's children one level down only, since deep is false, with no
			// restriction on which child types are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaFitmentType entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaFitmentType entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager _transactionManager = null;
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// The entity is filled in place; nothing is returned, so a failure that the policy
				// swallows leaves the entity partly loaded and the caller is not told.
				dataProvider.SaFitmentTypeProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
		}
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaFitmentType> entityCollection)
		{
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaFitmentType> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaFitmentType> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager _transactionManager = null;
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// Each item in the collection is filled in place, so a swallowed failure can leave
				// some items loaded and others not.
				dataProvider.SaFitmentTypeProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		///<summary>
		/// Saves the entity and all changes to this entity, including any property 
		/// objects that have been marked as dirty.
		///</summary>
		///<param name="entity">QuariDex.Entities.SaFitmentType instance.</param>
		/// <returns>Returns true on sucess, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaFitmentType entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Save that accepts a DeepSaveType parameter
		///</summary>
		///<param name="entity">QuariDex.Entities.SaFitmentType instance.</param>
		///<param name="deepSaveType">Type of deep save method.</param>
		///<param name="childTypes">An array of child Types to save.</param>
		/// <returns>Returns true on sucess, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaFitmentType entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid) 
			{
				// No error text is passed here, unlike Insert and Update, so the exception carries
				// no field messages.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool retval = false;
			TransactionManager _transactionManager = null;
			
			bool hasTransaction = false;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;					
				// This uses the parameterless overload, so whether a transaction is opened follows
				// that overload's default rather than _noTranByDefault; a deep save writes the
				// entity and its children, so they commit or roll back together.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				retval = dataProvider.SaFitmentTypeProvider.DeepSave(
					_transactionManager, 
					entity, 
					deepSaveType, 
					childTypes
				);
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return retval;
		}

		/// <summary>
		/// Deep Saves a Collection of SaFitmentType instances
		/// </summary>
		/// <param name="entityCollection">QuariDex.Entities.TList&lt;SaFitmentType> instance.</param>
		/// <returns>Returns true on sucess, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual bool DeepSave(TList<SaFitmentType> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Saves a Collection of SaFitmentType instances
		///</summary>
		///<param name="entityCollection">QuariDex.Entities.TList&lt;SaFitmentType> instance.</param>
		///<param name="deepSaveType">Type of deep save method.</param>
		///<param name="childTypes">An array of child Types to save.</param>
		/// <returns>Returns true on sucess, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public override bool DeepSave(TList<SaFitmentType> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retval = false;
			TransactionManager _transactionManager = null;
			
			bool hasTransaction = false;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;					
				// The parameterless overload is used here as in the single-entity DeepSave, so the
				// whole collection and its children share one transaction.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				retval = dataProvider.SaFitmentTypeProvider.DeepSave(
					_transactionManager, 
					entityCollection, 
					deepSaveType, 
					childTypes
				);
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)_transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)_transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return retval;
		}

		#endregion
		
		#region Private Members

		/// <summary>
		/// One SecurityContext is shared by all instances and threads, since it is static;
		/// IsAuthorized is called with operation names such as "Insert", "Find" and "DeepLoad".
		/// </summary>
		private static SecurityContext<SaFitmentType> _securityContext = new SecurityContext<SaFitmentType>();
		
		// Use ServiceLayerExceptionPolicy to manage any exception
		private static readonly string _layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most members; because it is false, those
		/// members do not start a transaction of their own when none exists.
		/// </summary>
		private static readonly bool _noTranByDefault = false;
		#endregion
	}
	#endregion
}
