#region UsingDirectives

using System;
using System.Web;

using System.Data;


using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;
#endregion
namespace QuariDex.Services
{
	/// <summary>
	///  The base class for <see cref="SaMaterialFlowService"/> .
	/// </summary>
	/// <remarks>
	/// To add custom functionality to your business tier, apply your changes to the 
	/// <see cref="SaMaterialFlowService"/> class instead.
	/// </remarks>
	[System.CLSCompliantAttribute(true)]
	[System.ComponentModel.DataObject]
	public class SaMaterialFlowServiceBase : QuariDex.Services.ServiceBase<QuariDex.Entities.SaMaterialFlow,QuariDex.Entities.SaMaterialFlowKey>
	{	
		#region Variable Declarations
		/// <summary>
		/// One SecurityContext is shared by every instance and thread, since the field is static.
		/// </summary>
		private static SecurityContext<QuariDex.Entities.SaMaterialFlow> securityContext = new SecurityContext<QuariDex.Entities.SaMaterialFlow>();
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False is passed to every ValidateOrCreateTransaction call that takes the flag.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
		
		#region Constructors
		/// <summary> 
		/// Creates a new <see cref="SaMaterialFlowServiceBase"/> instance.
		/// </summary>		
		public SaMaterialFlowServiceBase()
		{
		}	

	
		#endregion Constructors
		
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="SaMaterialFlow"/> instance.
		/// </summary>
		public static QuariDex.Entities.SaMaterialFlow CreateSaMaterialFlow
		(
			int _contractId,
			Nullable<System.DateTime> _mfSendDate,
			Nullable<int> _mfSendUser,
			System.String _mfSendRemark,
			Nullable<System.DateTime> _mfReceiveDate,
			Nullable<int> _mfReceiveUser,
			System.String _mfReceiveRemark,
			Nullable<System.DateTime> _mfReturnDate,
			Nullable<int> _mfReturnUser,
			System.String _mfReturnRemark,
			Nullable<System.DateTime> _mfReReceiveDate,
			Nullable<int> _mfReReceiveUser,
			System.String _mfReReceiveRemark,
			Nullable<int> _state
		)
		{
			// Builds an unsaved entity in memory only; nothing is validated or written until
			// Insert or Save is called.
			QuariDex.Entities.SaMaterialFlow entity = new QuariDex.Entities.SaMaterialFlow();
			entity.ContractId = _contractId;
			entity.MfSendDate = _mfSendDate;
			entity.MfSendUser = _mfSendUser;
			entity.MfSendRemark = _mfSendRemark;
			entity.MfReceiveDate = _mfReceiveDate;
			entity.MfReceiveUser = _mfReceiveUser;
			entity.MfReceiveRemark = _mfReceiveRemark;
			entity.MfReturnDate = _mfReturnDate;
			entity.MfReturnUser = _mfReturnUser;
			entity.MfReturnRemark = _mfReturnRemark;
			entity.MfReReceiveDate = _mfReReceiveDate;
			entity.MfReReceiveUser = _mfReReceiveUser;
			entity.MfReReceiveRemark = _mfReReceiveRemark;
			entity.State = _state;
			return entity;
		}
		
		#endregion Factory Methods

		#region Properties
		/// <summary>
		/// The security context.
		/// </summary>
		public static new SecurityContext<QuariDex.Entities.SaMaterialFlow> SecurityContext
		{
			get { return securityContext; }
		}

		#endregion
		
		#region Strongly Typed Methods
		
		#region Get
		
		/// <summary>
		///	Gets a Entity based on its key.
		/// </summary>
		/// <param name="key">The unique identifier of the <c>SaMaterialFlow</c> object to retrieve.</param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaMaterialFlow"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaMaterialFlow Get(QuariDex.Entities.SaMaterialFlowKey key)
		{
			return GetByMfId(key.MfId);
		}
		#endregion Get
		
		#region GetByMfId
		
		/// <summary>
		///	Gets a Entity based on the primary key(s).
		/// </summary>
		/// <param name="_mfId">Key field of the _mf id table.</param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaMaterialFlow"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaMaterialFlow GetByMfId(int _mfId)
		{
			SecurityContext.IsAuthorized("GetByMfId");
			QuariDex.Entities.SaMaterialFlow entity = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				// Reads never commit: the transaction obtained here is only rolled back on
				// failure, so a transaction created here for a read is left open for the
				// connection scope to finish.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entity = DataRepository.SaMaterialFlowProvider.GetByMfId(tm, _mfId);
			}
			catch(System.Exception exc)
			{
				// Rollback runs before the exception policy so an open transaction, including one
				// the caller owns, is not left half-done when the error is swallowed or rethrown.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				// HandleException applies the "ServiceLayerExceptionPolicy" policy; only when it
				// returns true is the original exception rethrown with its stack intact. Otherwise
				// the call falls through and returns null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Null here means either no row has this key or the exception policy swallowed an
			// error; callers cannot tell these apart from the return value.
			return entity;
		}
		
		/// <summary>
		///	Gets a Entity based on the primary key(s).
		/// </summary>
		/// <param name="_mfId">Key field of the _mf id table.</param>
		/// <param name="start">Record number, where start returning records.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total count of possible returned records.</param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaMaterialFlow"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaMaterialFlow GetByMfId(int _mfId, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByMfId");
			// totalCount starts at -1 so that a swallowed failure leaves a value no real count can
			// have, instead of zero, which would look like an empty result.
			totalCount = -1;
			QuariDex.Entities.SaMaterialFlow entity = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entity = DataRepository.SaMaterialFlowProvider.GetByMfId(tm, _mfId, start, pageLength, out totalCount);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion GetByMfId
		
		#region GetByContractId
		
		/// <summary>
		///	Retrieves a auto-generated method.
		/// </summary>
		/// <param name="_contractId"> A <c>System.Int32</c> instance.</param>
		/// <returns>Returns a typed <see cref="QuariDex.Entities.SaMaterialFlow"/> Entity.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> GetByContractId(int _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entity = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;	
				entity = DataRepository.SaMaterialFlowProvider.GetByContractId(tm, _contractId);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Retrieves a auto-generated method.
		/// </summary>
		/// <param name="_contractId"> A <c>System.Int32</c> instance.</param>
		/// <param name="start">Record number, where start returning records.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total count of possible returned records.</param>
		/// <returns>Returns a typed <see cref="QuariDex.Entities.SaMaterialFlow"/> Entity.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> GetByContractId(int _contractId, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByContractId");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entity = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entity = DataRepository.SaMaterialFlowProvider.GetByContractId(tm, _contractId, start, pageLength, out totalCount);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion GetByContractId
		
		#region GetAll
		/// <summary>
		/// Gets All Entities.
		/// </summary>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> GetAll()
		{		
			SecurityContext.IsAuthorized("GetAll");
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityList = null;
 			TransactionManager tm = null;
			NetTiersProvider DataRepository = null; 
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
                entityList = DataRepository.SaMaterialFlowProvider.GetAll(tm);
            }
            catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
            return entityList;			
		}
		#endregion GetAll

		#region GetAll With Paging
		/// <summary>
		///	Gets All Entities.
		/// </summary>
		/// <param name="start">Record number, where start returning records.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total count of possible returned records.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null; 
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
                entityList = DataRepository.SaMaterialFlowProvider.GetAll(tm, start, pageLength,out totalCount);
            }
            catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
            return entityList;			
		} 

		#endregion GetAll With Paging
		#region GetPaged

		/// <summary>
		/// Gets All Entities using paging.
		/// </summary>
		/// <param name="totalCount">The total count of possible returned records.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> GetPaged(out int totalCount)
		{	
			// Start 0 with Int32.MaxValue as the page length requests every row in one page, with
			// no filter and no ordering.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}

		/// <summary>
		/// Gets All Entities using paging.
		/// </summary>
		/// <param name="start">Record number, where start returning records.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total count of possible returned records.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets All Entities using paging.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <param name="orderBy">The ORDER BY clause of the SQL statement to execute.</param>
		/// <param name="start">Record number, where start returning records.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total count of possible returned records.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{	
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entityList = DataRepository.SaMaterialFlowProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}

		/// <summary>
		/// Gets row count.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <param name="totalCount">out parameter for row count</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{			
			// The rows fetched are discarded; only the count is kept. Every matching row is still
			// loaded just to learn how many there are.
			GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			// On a swallowed failure this returns -1, the initial value set by GetPaged.
			return totalCount;
		}

		#endregion GetPaged
		
		#region Find
		
		/// <summary>
		/// Returns all rows from the <see cref="SaMaterialFlow"/>
		/// class that match the filter 'whereClause' expression.
		/// </summary>
		/// <param name="whereClause">Criteria expression to filter the collection upon.</param>
		/// <returns>Returns a <c>TList&lt;SaMaterialFlow&gt;</c> collection.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Find(string whereClause)		
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;				
				entityList = DataRepository.SaMaterialFlowProvider.Find(tm, whereClause);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}
		

		/// <summary>
		/// Returns rows from the <see cref="SaMaterialFlow"/>
		/// class that match the filter 'whereClause' expression.
		/// </summary>
		/// <param name="whereClause">Criteria expression to filter the collection upon.</param>
		/// <param name="start">Record number, where start returning records.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total count of possible returned records.</param>
		/// <returns>Returns a <c>TList&lt;SaMaterialFlow&gt;</c> collection.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Find(string whereClause, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = DataRepository.SaMaterialFlowProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}
		
		

		/// <summary>
		/// Returns rows from the <see cref="SaMaterialFlow"/>
		/// class that match the filter expression.
		/// </summary>
		/// <param name="parameters">A <c>SqlFilterParameterCollection</c> instance that contains the filter parameters that make up the query to execute.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Returns rows from the <see cref="SaMaterialFlow"/>
		/// class that match the filter expression.
		/// </summary>
		/// <param name="parameters">A <c>SqlFilterParameterCollection</c> instance that contains the filter parameters that make up the query to execute.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Returns rows from the <see cref="SaMaterialFlow"/>
		/// class that match the filter expression.
		/// </summary>
		/// <param name="parameters">A <c>SqlFilterParameterCollection</c> instance that contains the filter parameters that make up the query to execute.</param>
		/// <param name="orderBy">The ORDER BY clause of the SQL statement to execute.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityList = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;				
				entityList = DataRepository.SaMaterialFlowProvider.Find(tm, parameters, orderBy);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}
		
		/// <summary>
		/// Returns rows from the <see cref="SaMaterialFlow"/>
		/// class that match the filter expression.
		/// </summary>
		/// <param name="parameters">A <c>SqlFilterParameterCollection</c> instance that contains the filter parameters that make up the query to execute.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total row count of rows matching the query.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);		
		}
		
		/// <summary>
		/// Returns rows from the <see cref="SaMaterialFlow"/>
		/// class that match the filter 'parameters' expressions.
		/// </summary>
		/// <param name="parameters">A <c>SqlFilterParameterCollection</c> instance that contains the filter parameters that make up the query to execute.</param>
		/// <param name="orderBy">The ORDER BY clause of the SQL statement to execute.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total row count of rows matching the query.</param>
		/// <returns>Returns a typed collection of <c>SaMaterialFlow</c> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{		
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager tm = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityList = null;
			NetTiersProvider DataRepository = null;		
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = DataRepository.SaMaterialFlowProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}
		#endregion Find
		
		#region Insert
		/// <summary>
		///	Inserts a <c>SaMaterialFlow</c> object into the database using a stored procedure.
		/// </summary>
		/// <param name="entity">The <c>SaMaterialFlow</c> object to insert.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]		
		public override bool Insert(QuariDex.Entities.SaMaterialFlow entity)
		{		
			SecurityContext.IsAuthorized("Insert");
			bool retval = false;
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException directly and never reaches the exception policy or a
			// rollback.
			if(!entity.IsValid)
			throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction, because after that
				// call a transaction always exists and the flag could no longer tell whether this
				// method owns it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				retval = DataRepository.SaMaterialFlowProvider.Insert(tm, entity);
				// Commit only when this call opened the transaction; if the caller already had one
				// (hasTransaction true), committing is left to that caller so this insert stays
				// part of its larger unit of work.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// False can come from the provider or from an error the policy swallowed after
			// rollback.
			return retval;			
		}

		/// <summary>
		///	Inserts a collection of <c>SaMaterialFlow</c> objects into the database.
		/// </summary>
		/// <param name="entityCollection">The collection of <c>SaMaterialFlow</c> objects.</param>
		/// <returns>Returns a typed collection of SaMaterialFlow Entities.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]		
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Insert(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection)
		{		
			SecurityContext.IsAuthorized("Insert");								
			// The whole collection must be valid before any row is written; the error text gathers
			// the errors of every invalid item.
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));				
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.SaMaterialFlowProvider.Insert(tm, entityCollection);
				// Same ownership rule as the single insert: a caller's transaction is left for the
				// caller to commit.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same collection instance passed in is returned, whether or not the insert
			// succeeded, so the return value gives no sign of failure.
			return entityCollection;
		}
		#endregion Insert
		
		#region Update

		/// <summary>
		///	Updates an existing <c>QuariDex.Entities.SaMaterialFlow</c> object.
		/// </summary>
		/// <param name="entity">The <c>QuariDex.Entities.SaMaterialFlow</c> object to update.</param>
		/// <returns>Returns a boolean result as true for sucess and false for failure.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(QuariDex.Entities.SaMaterialFlow entity)
		{
			SecurityContext.IsAuthorized("Update");
			bool retval = false;
			if(!entity.IsValid)
			throw new EntityNotValidException(entity, "Update", entity.Error);
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;

				retval = DataRepository.SaMaterialFlowProvider.Update(tm, entity);
				// Commit only when this call opened the transaction; an outer transaction is
				// committed by its owner.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retval;			
		}

		/// <summary>
		///	Updates a collection of <c>QuariDex.Entities.SaMaterialFlow</c> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <c>QuariDex.Entities.SaMaterialFlow</c> objects.</param>
		/// <returns>Returns a typed collection of SaMaterialFlow Entities.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]		
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Update(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection)		
		{
			SecurityContext.IsAuthorized("Update");			
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.SaMaterialFlowProvider.Update(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion Update

		#region Save

		/// <summary>
		///	Saves an existing <c>QuariDex.Entities.SaMaterialFlow</c> object
		/// </summary>
		/// <param name="entity">The <c>QuariDex.Entities.SaMaterialFlow</c> object to save.</param>
		/// <returns>Returns the saved <c>QuariDex.Entities.SaMaterialFlow</c> object.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override QuariDex.Entities.SaMaterialFlow Save(QuariDex.Entities.SaMaterialFlow entity)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entity.IsValid)
			  throw new EntityNotValidException(entity, "Save", entity.Error);
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;

				// The provider's Save result is ignored; the entity passed in is returned whether
				// it was inserted, updated or the error was swallowed.
				DataRepository.SaMaterialFlowProvider.Save(tm, entity);
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;			
		}

		/// <summary>
		///	Saves a collection of <c>QuariDex.Entities.SaMaterialFlow</c> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <c>QuariDex.Entities.SaMaterialFlow</c> objects.</param>
		/// <returns>Returns a typed collection of SaMaterialFlow Entities.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]		
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Save(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection)		
		{
			SecurityContext.IsAuthorized("Save");			
			if(!entityCollection.IsValid)
			  throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.SaMaterialFlowProvider.Save(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Save

		#region Delete
		/// <summary>
		/// Deletes a <c>QuariDex.Entities.SaMaterialFlow</c> object.
		/// </summary>
		/// <param name="entity">The <c>QuariDex.Entities.SaMaterialFlow</c> object.</param>
		/// <returns>Returns a boolean result as true for sucess and false for failure.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(QuariDex.Entities.SaMaterialFlow entity)
		{
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			// Even a delete needs a valid entity; an entity whose fields fail validation cannot be
			// deleted through this overload, though Delete by key has no such check.
			if(!entity.IsValid)
			throw new EntityNotValidException(entity, "Delete", entity.Error);
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;

				retval = DataRepository.SaMaterialFlowProvider.Delete(tm, entity);
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

		/// <summary>
		///	Deletes a collection of <c>QuariDex.Entities.SaMaterialFlow</c> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <c>QuariDex.Entities.SaMaterialFlow</c> objects.</param>
		/// <returns>Returns a typed collection of SaMaterialFlow Entities.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]		
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> Delete(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection)
		{		
			SecurityContext.IsAuthorized("Delete");			
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			bool hasTransaction = false;				
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.SaMaterialFlowProvider.Delete(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;			
		}
		#endregion Delete

		#region Delete Methods
		
		/// <summary>
		/// Deletes a <c>QuariDex.Entities.SaMaterialFlow</c> object using the supplied key.
		/// </summary>
		/// <param name="key">The unique identifier of the <c>SaMaterialFlow</c> object to delete.</param>
		/// <returns>Returns <see langword="true"/> if deleted otherwise <see langword="false"/>.</returns>
		public bool Delete(QuariDex.Entities.SaMaterialFlowKey key)
		{
			// Only MfId identifies the row; other key fields are not used.
			return Delete(key.MfId);
		}

		/// <summary>
		/// Deletes a <c>QuariDex.Entities.SaMaterialFlow</c> object using the supplied key.
		/// </summary>
		/// <param name="_mfId">The unique identifier of the <c>SaMaterialFlow</c> object to delete.</param>
		/// <returns>Returns <see langword="true"/> if deleted otherwise <see langword="false"/>.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(int _mfId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool retVal = false;
			TransactionManager tm = null;
			bool hasTransaction = false;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload uses the parameterless ValidateOrCreateTransaction, unlike the
				// others that pass noTranByDefault, so its transaction behavior follows that
				// call's own default.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;

				retVal = DataRepository.SaMaterialFlowProvider.Delete(tm, _mfId);
				// Commit only when this call opened the transaction.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion Delete Methods

	#region DeepLoad

		/// <summary>
		/// Deep Loads by Key  Method for DeepLoad of Entity without many to many.
		/// </summary>
		/// <param name="_mfId">Key field of the _mf id table.</param>
		/// <param name="deep">If set to <c>true</c> all references and collections will also be loaded.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Optional <see cref="System.Type"/> objects to load when using a <see cref="DeepLoadType.IncludeChildren"/> flag.</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaMaterialFlow"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaMaterialFlow DeepLoadByMfId(int _mfId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMfId");
			
			// hasTransaction is read here but never used; GetByMfId and DeepLoad each manage their
			// own transaction.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Two separate service calls, each checking authorization, so the caller needs rights
			// for GetByMfId and DeepLoad as well as DeepLoadByMfId.
			QuariDex.Entities.SaMaterialFlow entity = GetByMfId(_mfId);
			
			// A missing row returns null without loading anything.
			if (entity != null)
			DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		/// <summary>
		/// Deep Loads by Key  Method for DeepLoad of Entity without many to many.
		/// </summary>
		/// <param name="_contractId">The contract whose rows are loaded.</param>
		/// <param name="deep">If set to <c>true</c> all references and collections will also be loaded.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Optional <see cref="System.Type"/> objects to load when using a <see cref="DeepLoadType.IncludeChildren"/> flag.</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaMaterialFlow"/> class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> DeepLoadByContractId(int _contractId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> tmp = GetByContractId(_contractId);
			
			// GetByContractId may return null when the policy swallows an error; then nothing is
			// deep-loaded.
			if (tmp != null)
			DeepLoad(tmp, deep, deepLoadType, childTypes);
			
			return tmp;
		}			
		/// <summary>
		/// Deep Load Entity based on relations that matches <see cref="DeepLoadType.IncludeChildren"/> as the default DeepLoadType.
		/// </summary>
		/// <param name="entity"><see cref="SaMaterialFlow"/> instance</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaMaterialFlow entity)
		{
			// deep is false here, so only the entity's immediate relations are loaded with the
			// IncludeChildren type and no child type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entity based on relations that matches <see cref="DeepLoadType.IncludeChildren"/> as the default DeepLoadType.
		/// </summary>
		/// <param name="entity"><see cref="SaMaterialFlow"/> instance</param>
		/// <param name="deep">If set to <c>true</c> all references and collections will also be loaded.</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaMaterialFlow entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Load Entity based on relations that matches <see cref="DeepLoadType.IncludeChildren"/> as the default DeepLoadType.
		/// </summary>
		/// <param name="entity"><see cref="SaMaterialFlow"/> instance</param>
		/// <param name="deep">If set to <c>true</c> all references and collections will also be loaded.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Optional <see cref="System.Type"/> objects to load when using a <see cref="DeepLoadType.IncludeChildren"/> flag.</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaMaterialFlow entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
                // Only related data is loaded into the entity passed in; nothing is written, so no
                // commit follows.
                DataRepository.SaMaterialFlowProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes );
            }
            catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad

		#region DeepLoad Collection

		/// <summary>
		/// Deep Load collection based on relations that matches <see cref="DeepLoadType.IncludeChildren"/> as the default DeepLoadType.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaMaterialFlow"/> collection</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load collection based on relations that matches <see cref="DeepLoadType.IncludeChildren"/> as the default DeepLoadType.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaMaterialFlow"/> collection</param>
		/// <param name="deep">If set to <c>true</c> [deep].</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load collection based on relations that matches <see cref="DeepLoadType.IncludeChildren"/> as the default DeepLoadType.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaMaterialFlow"/> collection</param>
		/// <param name="deep">If set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Optional <see cref="System.Type"/> objects to load when using a <see cref="DeepLoadType.IncludeChildren"/> flag.</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
                DataRepository.SaMaterialFlowProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad Collection

		#region DeepSaveType Methods
		/// <summary>
		///	Deep Saves a <c>QuariDex.Entities.SaMaterialFlow</c> object.
		/// </summary>
		/// <param name="entity">The <c>QuariDex.Entities.SaMaterialFlow</c> object.</param>
		/// <returns>Returns a boolean result as true for sucess and false for failure.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaMaterialFlow entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Saves a <c>QuariDex.Entities.SaMaterialFlow</c> object.
		/// </summary>
		/// <param name="entity">The <c>QuariDex.Entities.SaMaterialFlow</c> object.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Optional <see cref="System.Type"/> objects to save when using a <see cref="DeepSaveType.IncludeChildren"/> flag.</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		/// <returns>Returns a boolean result as true for sucess and false for failure.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaMaterialFlow entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike Save, the exception here carries no error text from entity.Error.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}		
			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction so the entity and its
				// children are written in one transaction that is committed or rolled back
				// together.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				retval = DataRepository.SaMaterialFlowProvider.DeepSave(tm, entity, deepSaveType, childTypes);	
				// Commit only when this call opened the transaction, so a caller's outer
				// transaction can still roll back the whole graph.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
				
			}
			return retval;
		}
		
		/// <summary>
		///	Deep Saves an TList&lt;SaMaterialFlow&gt; collection object.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;SaMaterialFlow&gt; collection object.</param>
		/// <returns>Returns a boolean result as true for sucess and false for failure.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	 Deep Saves the <c>TList&lt;SaMaterialFlow&gt;</c> object.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;SaMaterialFlow&gt; collection object.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Optional <see cref="System.Type"/> objects to save when using a <see cref="DeepSaveType.IncludeChildren"/> flag.</param>
		///<exception cref="System.Exception">System.Exception for any exception encountered when loading child Properties</exception>
		/// <returns>Returns a boolean result as true for sucess and false for failure.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaMaterialFlow> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{		
			SecurityContext.IsAuthorized("DeepSave");
			
			// The entire collection is checked up front; one invalid item stops the save before
			// any row or child is written.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				// All entities in the collection and their children go through one transaction, so
				// a failure rolls back every one of them when this call owns it.
				retval = DataRepository.SaMaterialFlowProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(System.Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion DeepSaveType Methods


		#endregion
	} // end class
} // end namespace
