using System;
using System.Data;
using System.Data.SqlTypes;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	///		Provides business logic for the SaMaterial services.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]	
	public class SaMaterialServiceBase : ServiceBase<SaMaterial, SaMaterialKey>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SaMaterialServiceBase"/> class.
		/// </summary>
		public SaMaterialServiceBase()
		{			
		}		
		
		#endregion Constructors

	
		#region Factory
		
		/// <summary>
		/// Creates a new instance of a SaMaterial for use in an InsertCommand
		/// </summary>
		public static SaMaterial CreateSaMaterial(int? _contractId, string _mMaterialName, int? _materialFlowId)
		{
			// Sets only the contract, name and flow references. Any other fields, including MId,
			// keep their defaults until the provider fills them on insert.
			SaMaterial newSaMaterial = new SaMaterial();
			newSaMaterial.ContractId = _contractId;
			newSaMaterial.MMaterialName = _mMaterialName;
			newSaMaterial.MaterialFlowId = _materialFlowId;
			return newSaMaterial;
		}
		#endregion Factory
		#region Static Properties

		/// <summary>
		///  Gets the security context.
		/// </summary>
		public static SecurityContext<SaMaterial> SecurityContext
		{
			// Exposed so callers can use the same context that gates every method of this service.
			get { return securityContext; }
		}

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		/// Returns an instance of the Entity class.
		/// </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override SaMaterial Get(SaMaterialKey key)
		{
			// Only MId is read from the key, so the key must not be null.
			return GetByMId(key.MId);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_mId">. Primary Key.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaMaterial GetByMId(int _mId)
		{
			// The operation name passed here must match the name configured for permissions.
			// Renaming it changes which rule applies.
			SecurityContext.IsAuthorized("GetByMId");
		
			SaMaterial entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Reads also join or open a transaction through the current connection scope, so
				// they see uncommitted changes made earlier in the same scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMaterialProvider.GetByMId(transactionManager, _mId);
				
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// The transaction is already rolled back by the time the policy decides whether to
				// rethrow, so a swallowed exception still leaves no partial work.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the MId index.
		/// </summary>
		/// <param name="_mId">. Primary Key.</param>
		/// <param name="start">The first record to return.</param>
		/// <param name="pageLength">The number of rows, starting from the first record, to return.</param>
		/// <param name="totalCount">The total number of matching rows.</param>
		/// <returns>
		/// Returns an instance of the Entity class.
		/// </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaMaterial GetByMId(int _mId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMId");
		
			// Set before the try block so the out parameter is always assigned. If the policy
			// swallows an exception, the caller receives -1 rather than a real count, and a null
			// entity.
			totalCount = -1;
			SaMaterial entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength are passed to the provider as given; this layer checks
				// neither for range.
				entity = dataProvider.SaMaterialProvider.GetByMId(transactionManager, _mId, start, pageLength, out totalCount);
				
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the ContractId index.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaMaterial> GetByContractId(int? _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");
		
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			TList<SaMaterial> entity = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// A null contract id is passed through to the provider as is.
				entity = dataProvider.SaMaterialProvider.GetByContractId(transactionManager, _contractId);
				
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the ContractId index.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <param name="start">The first record to return.</param>
		/// <param name="pageLength">The number of rows, starting from the first record, to return.</param>
		/// <param name="totalCount">The total number of matching rows.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaMaterial> GetByContractId(int? _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
		
			totalCount = -1;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			TList<SaMaterial> entity = null;

			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMaterialProvider.GetByContractId(transactionManager, _contractId, start, pageLength, out totalCount);
				
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion
		#region Get By Foreign Key Functions
		
		/// <summary>
		///	Gets rows from the datasource based on the MaterialFlowId foreign key.
		/// </summary>
		/// <param name="_materialFlowId">Foreign Key Name - MaterialFlow</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaMaterial> GetByMaterialFlowId(int? _materialFlowId)
		{
			SecurityContext.IsAuthorized("GetByMaterialFlowId");
			TList<SaMaterial> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider result is wrapped in a new TList, which is the collection type this
				// method returns.
				entity = new TList<SaMaterial>(dataProvider.SaMaterialProvider.GetByMaterialFlowId(transactionManager, _materialFlowId));				
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the MaterialFlowId foreign key.
		/// </summary>
		/// <param name="_materialFlowId">Foreign Key Name - MaterialFlow</param>
		/// <param name="start">The first record to return.</param>
		/// <param name="pageLength">The number of rows, starting from the first record, to return.</param>
		/// <param name="totalCount">The total number of matching rows.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaMaterial> GetByMaterialFlowId(int? _materialFlowId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMaterialFlowId");
			totalCount = -1;
			TList<SaMaterial> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = new TList<SaMaterial>(dataProvider.SaMaterialProvider.GetByMaterialFlowId(transactionManager, _materialFlowId, start, pageLength, out totalCount));				
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}		
		
		#endregion
				
				
		#region Get All Functions
		
		/// <summary>
		/// 	Gets all the Entity from the datasource. 
		/// </summary>
		/// <remarks>Use this version carefully</remarks>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public override TList<SaMaterial> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			TList<SaMaterial> entity = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMaterialProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Gets records from the datasource using paging. 
		/// </summary>
		/// <param name="start">The first record to return.</param>
		/// <param name="pageLength">The number of rows, starting from the first record, to return.</param>
		/// <param name="totalCount">The total number of matching rows.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			TList<SaMaterial> entity = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				entity = dataProvider.SaMaterialProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		#endregion
		
		#region Paged - Get Paged Functions
		
		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="totalCount">Returns the total row count.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> GetPaged(out int totalCount)
		{
			// Passes start 0 and Int32.MaxValue as the page length, so the whole table comes back
			// as a single page with no filter and no ordering.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="start">The first row in the page to get.</param>
		/// <param name="pageLength">The number of rows in the page to get, starting from the first row.</param>
		/// <param name="totalCount">Returns the total row count.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">The filter to apply to the SQL WHERE clause.</param>
		/// <param name="orderBy">The expression to use for ordering the rows.</param>
		/// <param name="start">The first row in the page to get.</param>
		/// <param name="pageLength">The number of rows in the page to get, starting from the first row.</param>
		/// <param name="totalCount">Returns the total row count.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public override TList<SaMaterial> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;		
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			TList<SaMaterial> entity = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are passed to the provider as text. Null for either
				// means no filter or no ordering, as the shorter overloads rely on.
				entity = dataProvider.SaMaterialProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion
		
		#region GetTotalItems

		/// <summary>
		///	Gets the total number of items in the DataSource
		/// </summary>
		/// <returns></returns>
		public  int GetTotalItems(string whereClause, out int totalCount)
		{
			// Counting is done by fetching every matching row as one page and keeping only the
			// total. The cost grows with table size. With a null or empty filter, every row is
			// loaded. If the policy swallows an error, the result is -1.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		
			#endregion
		
		#region Find Functions
		
		#region Find using where clause
		
		///<summary>
		/// Finds rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">The filter to apply to the SQL WHERE clause.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> Find(string whereClause)
		{			
			SecurityContext.IsAuthorized("Find");
			TList<SaMaterial> entity = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The filter text goes to the provider unchanged, so anything built from user
				// input has to be made safe before this call.
				entity = dataProvider.SaMaterialProvider.Find(transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Finds rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">The filter to apply to the SQL WHERE clause.</param>
		/// <param name="start">The first record to return.</param>
		/// <param name="pageLength">The number of rows, starting from the first record, to return.</param>
		/// <param name="totalCount">The total number of matching rows.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public override TList<SaMaterial> Find(string whereClause, int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<SaMaterial> entity = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				entity = dataProvider.SaMaterialProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		
		#endregion
		
		#region Find using IFilterParameterCollection
		
		///<summary>
		/// Finds rows from the DataSource.
		/// </summary>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the string orderBy overload. A bare null would match both
			// the string and the ISortColumnCollection overloads, and the call would not compile.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Finds rows from the DataSource.
		/// </summary>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called before the authorization check, so
			// a null collection throws NullReferenceException outside the exception policy.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///	Finds rows in the DataSource using the specified parameters.
		/// </summary>
		/// <param name="parameters">The sequence of filter parameters.</param>
		/// <param name="orderBy">The expression used to sort the rows.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaMaterial> entity = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				entity = dataProvider.SaMaterialProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Finds rows in the DataSource using the specified parameters.
		/// </summary>
		/// <param name="parameters">The sequence of filter parameters.</param>
		/// <param name="start">The first record to return.</param>
		/// <param name="pageLength">The number of rows, starting from the first record, to return.</param>
		/// <param name="count">The total number of matching rows.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null for the same reason. The resulting string is passed
			// through as the ORDER BY expression.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Finds rows in the DataSource using the specified parameters.
		/// </summary>
		/// <param name="parameters">The sequence of filter parameters.</param>
		/// <param name="orderBy">The expression used to sort the rows.</param>
		/// <param name="start">The first record to return.</param>
		/// <param name="pageLength">The number of rows, starting from the first record, to return.</param>
		/// <param name="count">The total number of matching rows.</param>
		/// <returns>
		/// Returns a typed collection of SaMaterial objects.
		/// </returns>
		public virtual TList<SaMaterial> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{	
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaMaterial> entity = null;
			
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMaterialProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion
		
		#endregion
		#region CRUD Methods
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a SaMaterial record.
		/// </summary>
		/// <param name="entity">Entity instance</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaMaterial entity)
		{
		    SecurityContext.IsAuthorized("Insert");
			// Validation runs before any connection or transaction is touched. An invalid entity
			// therefore throws EntityNotValidException without reaching the database, and the
			// exception policy is not applied to it.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool rowsAffected = false;
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Record whether a transaction was already open before ValidateOrCreateTransaction
				// runs. This call commits only a transaction it started itself; an outer
				// transaction is left for its owner to commit. Moving this line below the next one
				// would make every call look like it joined an existing transaction, and nothing
				// would ever be committed here.
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				rowsAffected = dataProvider.SaMaterialProvider.Insert(transactionManager, entity);
				
				// Commit only when this call opened the transaction. Inside an outer transaction
				// the insert stays pending until the caller commits.
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
					
			}
			catch(Exception ex)
			{
				// Rollback runs even when the transaction belongs to an outer caller, so a failure
				// here also undoes earlier work in that caller's transaction.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsAffected;
		}
		
		/// <summary>
		///	Inserts a collection of SaMaterial records.
		/// </summary>
		/// <param name="entityCollection">Entity collection.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
	 	public virtual TList<SaMaterial> Insert(TList<SaMaterial> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
	        
			if(!entityCollection.IsValid) {
			// Validation covers the whole collection, and DomainUtil.GetErrorsFromList gathers
			// every entity's errors into one exception. One invalid item stops the entire batch
			// before any row is written.
			throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
		}
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// Insert into transaction.
				dataProvider.SaMaterialProvider.Insert(transactionManager, entityCollection);
			
								
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned, so callers see whatever the provider
			// changed on the entities, such as generated keys. On a swallowed failure it is
			// returned unchanged in shape, with no indication of the error.
			return entityCollection;
		}
				
		#endregion
		
		#region Update Methods
		
			/// <summary>
		///	Updates a SaMaterial record.
		/// </summary>
		/// <param name="entity">Entity instance</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaMaterial entity)
		{
			SecurityContext.IsAuthorized("Update");
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
			bool rowsAffected = false;
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				                
				// The result is true when the provider reports a changed row. If the policy
				// swallows a failure, it stays false.
				rowsAffected = dataProvider.SaMaterialProvider.Update(transactionManager, entity);
				
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
					
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsAffected;
		}
		
		/// <summary>
		///	Updates a list of SaMaterial records.
		/// </summary>
		/// <param name="entityCollection">Entity collection.</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaMaterial> Update(TList<SaMaterial> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid) {
			throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
		}
			
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
			
				// Update all records
				dataProvider.SaMaterialProvider.Update(transactionManager, entityCollection);
				
								
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Save Method
		
		/// <summary>
		///	Saves a SaMaterial record.
		/// </summary>
		/// <param name="entity">Entity instance</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaMaterial Save(SaMaterial entity)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
                 
				// The provider decides between insert, update or delete from the entity's state.
				// The same instance is returned with any changes the provider made.
				dataProvider.SaMaterialProvider.Save(transactionManager, entity);
				
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Saves a list of SaMaterial records.
		/// </summary>
		/// <param name="entityCollection">Entity collection.</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaMaterial> Save(TList<SaMaterial> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid) {
			throw new EntityNotValidException(
					entityCollection,
					"Save",
					DomainUtil.GetErrorsFromList(entityCollection)
				);
		}
			
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
			
				// Save all records
				dataProvider.SaMaterialProvider.Save(transactionManager, entityCollection);
							
				
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a SaMaterial record.
		/// </summary>
		/// <param name="entity">Entity instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
	    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
	    public override bool Delete(SaMaterial entity)
		{
		    SecurityContext.IsAuthorized("Delete");
		    // A delete is refused when the entity fails validation, even though only its key
		    // identifies the row.
		    if(!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);	    
		    bool rowsAffected = false;
		    bool existedTransaction = false;
		    TransactionManager transactionManager = null;
		    NetTiersProvider dataProvider = null;
		    
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
		        rowsAffected = dataProvider.SaMaterialProvider.Delete(transactionManager, entity);
		        
		        if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsAffected;
		}
		
		/// <summary>
		///	Deletes a list of SaMaterial records.
		/// </summary>
		/// <param name="entityCollection">Entity collection.</param>
		/// <returns></returns>
	    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
	 	public virtual TList<SaMaterial> Delete(TList<SaMaterial> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if(!entityCollection.IsValid) {
			throw new EntityNotValidException(
					entityCollection,
					"Delete",
					DomainUtil.GetErrorsFromList(entityCollection)
				);
		}
			
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
		        
		        // Delete all records
		        dataProvider.SaMaterialProvider.Delete(transactionManager, entityCollection);
				
		        
		        if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
	        catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete by Foreign Key Functions
		
		/// <summary>
		///	Deletes the <see cref="QuariDex.Entities.SaMaterial"/> record with the given key.
		/// </summary>
		/// <param name="key">The <see cref="QuariDex.Entities.SaMaterialKey"/> of the record to delete.</param>
		/// <returns></returns>
		public bool Delete(SaMaterialKey key)
		{
			// Forwards to the id overload, so the key must not be null and authorization runs once
			// there.
			return Delete(key.MId);
		}

		
		/// <summary>
		///	Deletes rows from the datasource based on the MId index.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(int _mId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool rowsAffected = false;
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				// This call opens its transaction through the parameterless
				// ValidateOrCreateTransaction overload, unlike the entity-based Delete methods.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Deletes by id alone. Unlike Delete(SaMaterial), no entity validation runs first.
				rowsAffected = dataProvider.SaMaterialProvider.Delete(transactionManager, _mId);
				
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsAffected;
		}

		
		#endregion
		
		#region Delete Using Foreign Keys
		
		#endregion
		
		#endregion
		#region DeepLoad Methods
		#region DeepLoad By Primary Key(s)
		
		///<summary>
		/// Deep Loads by Primary Key.
		///</summary>
		///<param name="_mId">Primary Key.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaMaterial DeepLoadByMId(int _mId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMId");
			// The value is read but not used afterwards.
			bool transactionExisted = ConnectionScope.Current.HasTransaction;
			// Loads through GetByMId, which runs its own authorization check, so the caller needs
			// both the DeepLoadByMId and GetByMId permissions. A missing row yields null and no
			// deep load.
			SaMaterial entity = GetByMId(_mId);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		#endregion

		#region DeepLoad By IFilterParameterCollection
		
		#region ArrayLists
			
		#endregion




		#region FK based
		///<summary>
		/// Deep Loads rows from the datasource based on the ContractId index.
		/// </summary>
		/// <param name="_contractId"></param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaMaterial> DeepLoadByContractId(int? _contractId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");
			bool transactionExisted = ConnectionScope.Current.HasTransaction;
			// Fetches the rows through GetByContractId before loading their children, which adds
			// that method's authorization check. A null list skips the deep load.
			TList<SaMaterial> entity = GetByContractId(_contractId);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}

		#endregion


		#region M:M based

		#endregion




		#region IX based

		#endregion


		
		#endregion

		#region DeepLoad using SortColumnCollection

		#endregion

		#region DeepLoad using OrderBy

		#endregion

		#region DeepLoad using Paging
			#region DeepLoad By Primary Key(s)
			#region ArrayLists

			#endregion




			#region FK based
			#endregion



			#region M:M based

			#endregion




			#region IX based
			#endregion
		#endregion

		#region DeepLoad by SqlFilterParameters
		#endregion
		#endregion
		#region DeepLoad Properties & Children
		#endregion

		#region DeepLoad Methods

        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of its property collection.
        /// </summary>
        /// <param name="entity">
        ///		<see cref="QuariDex.Entities.SaMaterial"/> instance.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///		Uses a predefined load type <see cref="DeepLoadType.IncludeChildren"/>. In this
        ///		case every collection property of type <c>TList&lt;Entity&gt;</c> and every property of type
        ///		<see cref="QuariDex.Entities.SaMaterial"/> will be loaded.
        ///		</para>
        ///	</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaMaterial entity)
		{
			// Default deep load: a shallow pass (deep false) with every child type included.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes); 
		}

		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of its property collection.
        /// </summary>
        /// <param name="entity">
        ///		<see cref="QuariDex.Entities.SaMaterial"/> instance.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///		Uses a predefined load type <see cref="DeepLoadType.IncludeChildren"/>. In this
        ///		case every collection property of type <c>TList&lt;Entity&gt;</c> and every property of type
        ///		<see cref="QuariDex.Entities.SaMaterial"/> will be loaded.
        ///		</para>
        ///	</remarks>
		/// <param name="deep">Boolean. False =  do not deep load property collection type NetTiers.Entity.CollectionsBase.EntityCollectionBase``2 and its children property collection types. Even if - IncludeCollection SHOULD BE SET TOO!</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaMaterial entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes); 
		}

		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of its property collection.
        /// </summary>
        /// <param name="entity">
        ///		<see cref="QuariDex.Entities.SaMaterial"/> instance.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		</remarks>
		/// <param name="deep">Boolean. False =  do not deep load property collection type NetTiers.Entity.CollectionsBase.EntityCollectionBase``2 and its children property collection types. Even if - IncludeCollection SHOULD BE SET TOO!</param>
		/// <param name="deepLoadType">DeepLoadType. True = Load all but EntityType's and its children EntityType properties &amp; its children property EntityType types ONLY. All other Entity Types are loaded completely! Lazy Loading and Collection Paging is DISABLED! Use a more customized loadType to enable Lazy-Loading or Collection Paging.</param>
		/// <param name="childTypes">QuariDex.Entities.SaMaterial Property Names to deep load. Only property types defined in this array will be deep loaded.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaMaterial entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// When the policy swallows a failure, the entity is left as far as the provider
				// got, and the caller gets no signal.
				dataProvider.SaMaterialProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of its property collection.
        /// </summary>
        /// <param name="entityCollection">
        ///		Collection of <see cref="QuariDex.Entities.SaMaterial"/> instances.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///		Uses a predefined load type <see cref="DeepLoadType.IncludeChildren"/>. In this
        ///		case every collection property of type <c>TList&lt;Entity&gt;</c> and every property of type
        ///		<see cref="QuariDex.Entities.SaMaterial"/> will be loaded.
        ///		</para>
        ///	</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaMaterial> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes); 
		}

		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of its property collection.
        /// </summary>
        /// <param name="entityCollection">
        ///		Collection of <see cref="QuariDex.Entities.SaMaterial"/> instances.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///		Uses a predefined load type <see cref="DeepLoadType.IncludeChildren"/>. In this
        ///		case every collection property of type <c>TList&lt;Entity&gt;</c> and every property of type
        ///		<see cref="QuariDex.Entities.SaMaterial"/> will be loaded.
        ///		</para>
        ///	</remarks>
		/// <param name="deep">Boolean. False =  do not deep load property collection type NetTiers.Entity.CollectionsBase.EntityCollectionBase``2 and its children property collection types. Even if - IncludeCollection SHOULD BE SET TOO!</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaMaterial> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes); 
		}

		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of its property collection.
        /// </summary>
        /// <param name="entityCollection">
        ///		Collection of <see cref="QuariDex.Entities.SaMaterial"/> instances.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		</remarks>
		/// <param name="deep">Boolean. False =  do not deep load property collection type NetTiers.Entity.CollectionsBase.EntityCollectionBase``2 and its children property collection types. Even if - IncludeCollection SHOULD BE SET TOO!</param>
		/// <param name="deepLoadType">DeepLoadType. True = Load all but EntityType's and its children EntityType properties &amp; its children property EntityType types ONLY. All other Entity Types are loaded completely! Lazy Loading and Collection Paging is DISABLED! Use a more customized loadType to enable Lazy-Loading or Collection Paging.</param>
		/// <param name="childTypes">QuariDex.Entities.SaMaterial Property Names to deep load. Only property types defined in this array will be deep loaded.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMaterial> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// Children for the whole collection are loaded within the one transaction from the
				// current scope.
				dataProvider.SaMaterialProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}




		#endregion

	#endregion

	#region DeepSave Methods
		#region DeepSave using EntityKey
        /// <summary>
        ///		Saves the <see cref="IEntity">entity</see> all changes to the datasource considering its associated childs.
        /// </summary>
        /// <param name="entity">
        ///		<see cref="QuariDex.Entities.SaMaterial"/> instance.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///		Uses a predefined load type <see cref="DeepLoadType.IncludeChildren"/>. In this
        ///		case every collection property of type <c>TList&lt;Entity&gt;</c> and every property of type
        ///		<see cref="QuariDex.Entities.SaMaterial"/> will be loaded.
        ///		</para>
        ///		<para>
        ///			The returned <see cref="System.Boolean">Boolean</see> instance is an indicator about the trasaction state.
        ///			True indicates the transaction was success, false otherwise.
        ///		</para>
        ///	</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaMaterial entity)
		{
			// Default deep save saves children of every type.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
        ///		Saves the <see cref="IEntity">entity</see> all changes to the datasource considering its associated childs.
        /// </summary>
        /// <param name="entity">
        ///		<see cref="QuariDex.Entities.SaMaterial"/> instance.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///			The returned <see cref="System.Boolean">Boolean</see> instance is an indicator about the trasaction state.
        ///			True indicates the transaction was success, false otherwise.
        ///		</para>
        ///	</remarks>
		/// <param name="deepSaveType">DeepSaveType. Type ot the deep save action</param>
		/// <param name="childTypes">QuariDex.Entities.SaMaterial Property Names to deep save. Only property types defined in this array will be deep saved.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaMaterial entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
            // This validation failure carries no error text, unlike Save and Update.
            if(!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");
			bool rowsAffected = false;
			bool existedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			
			try 
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				// Opens its transaction through the parameterless ValidateOrCreateTransaction
				// overload, so the entity and its children are written as one unit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;

				// The result tells whether the deep save succeeded. It stays false if the policy
				// swallows an exception.
				rowsAffected = dataProvider.SaMaterialProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commits the entity and its children together only when this call opened the
				// transaction.
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsAffected;
		}
		#endregion

		#region DeepSave using TList<SaMaterial>
        /// <summary>
        ///		Saves the <see cref="IEntity">entity</see> all changes to the datasource considering its associated childs.
        /// </summary>
        /// <param name="entityCollection">
        ///		Collection of <see cref="QuariDex.Entities.SaMaterial"/> instances.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///		Uses a predefined load type <see cref="DeepLoadType.IncludeChildren"/>. In this
        ///		case every collection property of type <c>TList&lt;Entity&gt;</c> and every property of type
        ///		<see cref="QuariDex.Entities.SaMaterial"/> will be loaded.
        ///		</para>
        ///		<para>
        ///			The returned <see cref="System.Boolean">Boolean</see> instance is an indicator about the trasaction state.
        ///			True indicates the transaction was success, false otherwise.
        ///		</para>
        ///	</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMaterial> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
        ///		Saves the <see cref="IEntity">entity</see> all changes to the datasource considering its associated childs.
        /// </summary>
        /// <param name="entityCollection">
        ///		Collection of <see cref="QuariDex.Entities.SaMaterial"/> instances.
        ///	</param>
        /// <remarks>
        ///		When the method call ends all properties (child properties included) will be filled.
        ///		<para>
        ///			The returned <see cref="System.Boolean">Boolean</see> instance is an indicator about the trasaction state.
        ///			True indicates the transaction was success, false otherwise.
        ///		</para>
        ///	</remarks>
		/// <param name="deepSaveType">DeepSaveType. Type ot the deep save action</param>
		/// <param name="childTypes">QuariDex.Entities.SaMaterial Property Names to deep save. Only property types defined in this array will be deep saved.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMaterial> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Rejects the whole collection before any transaction opens.
			if(!entityCollection.IsValid) {
			throw new EntityNotValidException(
					entityCollection,
					"DeepSave"
				);
		}

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			bool rowsAffected = false;
			bool existedTransaction = false;


			try 
			{
				existedTransaction = ConnectionScope.Current.HasTransaction;
				// One transaction covers every entity and its children in the collection.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;

				rowsAffected = dataProvider.SaMaterialProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// When an outer transaction exists, nothing is committed here, and the true result
				// only means the writes are pending.
				if (!existedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsAffected;
		}
		#endregion
		#endregion

		#region CreateFilter



		#region ArrayLists

		#endregion




		#region FK based
		#endregion



        #region M:M based
        #endregion




		#region IX based
		#endregion

		#endregion CreateFilteR

		#region CreateOrderBy



		#region ArrayLists

		#endregion




		#region FK based
		#endregion



        #region M:M based
        #endregion




		#region IX based
		#endregion

		#endregion CreateOrderByR

		#region Where Clause

		#endregion
	
		#region Custom Methods
		#endregion

		#region Private Methods
		#endregion
		
		#region SaMaterialChildEntityTypes
		#endregion
		
		#region Helper Functions
		
		#endregion

		#region Exceptions
							

		#endregion
		
		#region Properties
			
		#endregion Properties
		

		#region Data Properties
			

		#endregion Data Properties

		#region Source Implementation
			
		/// <summary>
		/// One static security context is shared by every instance of this service. All
		/// authorization checks in the class go through it by operation name.
		/// </summary>
		private static SecurityContext<SaMaterial> securityContext = new SecurityContext<SaMaterial>();
		
		/// <summary>
		/// Policy name passed to DomainUtil.HandleException in every catch block. When
		/// HandleException returns true the exception is rethrown. When it returns false the
		/// exception is swallowed, and the method returns whatever its result variable held: null
		/// for reads, false for bool operations, or the unchanged input collection for collection
		/// writes.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by reads and most writes. Delete(int) and both
		/// DeepSave overloads call the parameterless overload instead, so changing this value does
		/// not affect them.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion Source Implementation
	}	
}
