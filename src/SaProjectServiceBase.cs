using System;
using System.Data;
using System.ComponentModel;
using System.Web.UI;
using QuariDex.Entities;
using QuariDex.Services;
using QuariDex.Data.Bases;
using QuariDex.Data;
namespace QuariDex.Services
{	
	///<summary>
	/// The base class of the services class for the <see cref="SaProject"/> entity.
	///</summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class SaProjectServiceBase : ServiceBase<SaProject, SaProjectKey>
	{

		#region Private Methods
		
		///<summary>
		/// Creates a new <see cref="SaProject"/> instance from the given values.
		///</summary>
		public static SaProject CreateSaProject(int _pId, string _pName, string _pRemark, string _pCode, System.Nullable<int> _accountId)
		{
			// Builds an unsaved entity in memory only. No security check or database access takes
			// place, and the values are not validated until a write method checks IsValid.
			SaProject item = new SaProject();
			item.PId = _pId;
			item.PName = _pName;
			item.PRemark = _pRemark;
			item.PCode = _pCode;
			// AccountId is nullable, so a project may have no account.
			item.AccountId = _accountId;
			return item;
		}

		#endregion 
		
		#region Properties
			
		/// <summary>
		/// One static context shared by all instances and threads. Every public entry point checks
		/// its operation name against it before touching the database.
		/// </summary>
		private static SecurityContext<SaProject> securityContext = new SecurityContext<SaProject>();
		/// <summary>
		/// Gets the security context of the service.
		/// </summary>
		/// <value>The security context.</value>
		public static SecurityContext<SaProject> SecurityContext
		{
			// Callers configure authorization through this shared instance. Changes affect every
			// service instance.
			get	{return securityContext;}
		}

		#endregion
		
		#region Standard Services
		
		#region Get...
			
		#region GetByPId

		/// <summary>
		/// Name of the Enterprise Library exception-handling policy every method in this class uses
		/// to decide whether a caught exception is rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction in most methods. Delete by key and the DeepSave
		/// methods call the parameterless overload instead, so they may behave differently when no
		/// transaction exists.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		///<summary>
		/// Gets a <see cref="SaProject"/> instance.
		/// </summary>
		/// <param name="key">Composite primary key.</param>
		/// <returns>A <see cref="SaProject"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaProject Get(SaProjectKey key)
		{
			// Gets entity 
			return GetByPId(key.PId);
		}
		
		///<summary>
		/// Gets a <see cref="SaProject"/> instance by _pId.
		/// </summary>
		/// <param name="_pId">Specifies the criteria used to retrieve the requested <see cref="SaProject"/> instance.</param>
		/// <returns>A <see cref="SaProject"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaProject GetByPId(System.Int32 _pId)
		{		
		    // The operation name passed here must match the name the security rules use. Renaming
		    // the string changes which rule applies.
		    SecurityContext.IsAuthorized("GetByPId");

			SaProject entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Read paths never commit. A transaction created here stays with the connection
				// scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Returns null when no project has this key.
				entity = dataProvider.SaProjectProvider.GetByPId(transactionManager, _pId);
			}
			catch(Exception exception)
			{
				// On failure the open transaction is rolled back, including one the caller opened,
				// so earlier work in the same scope is also undone. The exception is rethrown only
				// when the shared policy asks for it; otherwise the method returns null.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// When the policy swallows the exception, execution continues to the return below
				// with the default value, so a null result can mean either "not found" or "failed
				// and handled".
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		///<summary>
		/// Gets a <see cref="SaProject"/> instance by _pId.
		/// </summary>
		/// <param name="_pId">Specifies the criteria used to retrieve the requested <see cref="SaProject"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to to return.</param>
		/// <param name="totalCount">Number of total rows in the table.</param>
		/// <returns>A <see cref="SaProject"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaProject GetByPId(System.Int32 _pId, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByPId");

			// Set before the try so the out parameter is assigned on every path. If an error is
			// swallowed by the policy, callers see -1 rather than a real count.
			totalCount = -1;		
			SaProject entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The paged overload narrows the result to the requested page and fills totalCount
				// with the full count.
				entity = dataProvider.SaProjectProvider.GetByPId(transactionManager, _pId, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		#endregion

		#endregion

		#region GetAll

		///<summary>
		/// Gets All <see cref="SaProject"/> instances.
		/// </summary>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public override TList<SaProject> GetAll()
		{
		    SecurityContext.IsAuthorized("GetAll");

			TList<SaProject> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Loads every row with no paging, so the size of the result follows the size of
				// the table.
				entityList = dataProvider.SaProjectProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		///<summary>
		/// Gets All <see cref="SaProject"/> objects using paging.
		///</summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to to return.</param>
		/// <param name="totalCount">Number of total rows in the table.</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> GetAll(int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetAll");

			totalCount = -1;		
			TList<SaProject> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// start is the zero-based position of the first row. totalCount is the count
				// before paging.
				entityList = dataProvider.SaProjectProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		#endregion

		#region GetPaged		
		
		///<summary>
		/// Gets a list of <see cref="SaProject"/> objects using paging.
		/// </summary>
		/// <param name="totalCount">Number of total rows in the table (out parameter).</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> GetPaged(out int totalCount)
		{
			// Paging from 0 with int.MaxValue rows asks for every row, with no filter and no
			// ordering.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		///<summary>
		/// Gets a list of <see cref="SaProject"/> objects using paging.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to to return.</param>
		/// <param name="totalCount">Number of total rows in the table (out parameter).</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);		
		}
		
		///<summary>
		/// Gets a list of <see cref="SaProject"/> objects using paging, filtering and sorting.
		/// </summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to to return.</param>
		/// <param name="totalCount">Number of total rows in the table (out parameter).</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public override TList<SaProject> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;		
			TList<SaProject> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed to the provider as SQL text, so they must be
				// valid for the underlying table. null means no filter or no ordering.
				entityList = dataProvider.SaProjectProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		///<summary>
		/// Returns the number of items that match the filter.
		///</summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <param name="totalCount">Number of total rows in the table (out parameter).</param>
		/// <returns>The number of matching items.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
		    // The rows are fetched only to obtain the count. With int.MaxValue as the page length,
		    // every matching row is loaded, so cost grows with the size of the table.
		    GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
		    // The same value is both returned and written to the out parameter.
		    return totalCount;
		}

		#endregion

		#region Find

		#region By SQL statement

		///<summary>
		/// Finds a list of <see cref="SaProject"/> objects.
		/// </summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
		
			TList<SaProject> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause is SQL text handed to the provider unchanged.
				entityList = dataProvider.SaProjectProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		///<summary>
		/// Finds a list of <see cref="SaProject"/> objects.
		/// </summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to to return.</param>
		/// <param name="totalCount">Number of total rows in the table (out parameter).</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public override TList<SaProject> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
		
			totalCount = -1;		
			TList<SaProject> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// count is the number of matches before the page is applied.
				entityList = dataProvider.SaProjectProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		#endregion

		#region By Parameter Collections

		///<summary>
		/// Finds a list of <see cref="SaProject"/> objects.
		/// </summary>
		/// <param name="parameters">IDataParameter collection.</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload. A bare null would be ambiguous between
			// that overload and the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}

		///<summary>
		/// Finds a list of <see cref="SaProject"/> objects.
		/// </summary>
		/// <param name="parameters">IDataParameter collection</param>
		/// <param name="sortColumns">The sort column collection.</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it directly and a null
			// value throws before the authorization check runs.
			return Find(parameters, sortColumns.ToString());
		}
		
		///<summary>
		/// Finds a list of <see cref="SaProject"/> objects.
		/// </summary>
		/// <param name="parameters">IDataParameter collection</param>
		/// <param name="orderBy">The OrderBy clause.</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
		
			TransactionManager transactionManager = null;
			TList<SaProject> entityList = null;
			
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// A null orderBy leaves the row order to the provider.
				entityList = dataProvider.SaProjectProvider.Find(transactionManager, parameters, orderBy);		
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		///<summary>
		/// Finds a list of <see cref="SaProject"/> objects.
		/// </summary>
		/// <param name="parameters">IDataParameter collection</param>
		/// <param name="sortColumns">The sort column collection.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to to return.</param>
		/// <param name="count">Number of total rows in the table (out parameter).</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null, for the same reason as the unpaged overload above.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		///<summary>
		/// Finds a list of <see cref="SaProject"/> objects.
		/// </summary>
		/// <param name="parameters">IDataParameter collection</param>
		/// <param name="orderBy">The OrderBy clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to to return.</param>
		/// <param name="count">Number of rows in the DataSource (out parameter).</param>
		/// <returns>A list of <see cref="SaProject"/> instances.</returns>
		public virtual TList<SaProject> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
		
			// Preset to -1 so the out parameter is assigned even if the provider call never runs.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaProject> entityList = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// count is assigned by the provider on success. Otherwise it stays -1.
				entityList = dataProvider.SaProjectProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		#endregion

		#endregion
		
		#region Insert

		///<summary>
		/// Inserts a <see cref="SaProject"/> instance.
		///</summary>
		/// <param name="entity"><see cref="SaProject"/> instance to be inserted in the database.</param>
		/// <returns>A flag indicating success or failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaProject entity)
		{
		    SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException directly and the exception policy never sees it.
			if (!entity.IsValid)
			{
				// entity.Error carries the validation text into the exception.
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}

			bool result = false;
			bool currentSessionTransaction = false;			
			TransactionManager transactionManager = null;	
			try
			{	
				// Whether a transaction was already open is captured before
				// ValidateOrCreateTransaction, because after that call one always exists and the
				// two cases could no longer be told apart.
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaProjectProvider.Insert(transactionManager, entity);

				// Commit only when this call opened the transaction. When the caller already had
				// one, committing here would end the caller's unit of work early, so that stays
				// with the caller.
				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit(); 			
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return result;
		}
		///<summary>
		/// Inserts a list of <see cref="SaProject"/> objects.
		///</summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> of <see cref="SaProject"/> instances to be inserted in the database.</param>
		/// <returns>The inserted list.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaProject> Insert(TList<SaProject> entityCollection)
		{
		    SecurityContext.IsAuthorized("Insert");

			// The list is checked as a whole. One invalid item rejects the whole list, and nothing
			// is inserted.
			if (!entityCollection.IsValid)
			{
				// Errors from every invalid item are gathered into one message.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;	
			NetTiersProvider dataProvider = null;
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// All items go through one transaction, so when this call opened it, a failure on
				// any item rolls back the items already inserted.
				dataProvider.SaProjectProvider.Insert(transactionManager, entityCollection);
				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit(); 			
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			// Returns the same list instance that was passed in, not a copy. Any changes the
			// provider made to the items, such as generated keys, are visible to the caller
			// through it.
			return entityCollection;
		}

		#endregion
		
		#region Update

		///<summary>
		/// Updates a <see cref="SaProject"/> instance.
		///</summary>
		/// <param name="entity"><see cref="SaProject"/> instance to be saved in the database.</param>
		/// <returns>A flag indicating success or failure.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaProject entity)
		{
		    SecurityContext.IsAuthorized("Update");

			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}

			bool result = false; 
			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;	
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// result is the provider's success flag. It stays false if an error is swallowed
				// by the policy.
				result = dataProvider.SaProjectProvider.Update(transactionManager, entity);

				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();

			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			return result;
		}
		///<summary>
		/// Updates a list of <see cref="SaProject"/> objects.
		///</summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> of <see cref="SaProject"/> instances to be updated in the database.</param>
		/// <returns>The updated list.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaProject> Update(TList<SaProject> entityCollection)
		{
		    SecurityContext.IsAuthorized("Update");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;	
			NetTiersProvider dataProvider = null;
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaProjectProvider.Update(transactionManager, entityCollection);
				// Updates commit together when this call opened the transaction.
				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit(); 			
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			// The same list instance is returned, holding whatever state the provider left on its
			// items.
			return entityCollection;
		}

		#endregion
		
		#region Save

		///<summary>
		/// Saves a <see cref="SaProject"/> instance.
		///</summary>
		/// <param name="entity"><see cref="SaProject"/> instance to be saved in the database.</param>
		/// <returns>The saved instance.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaProject Save(SaProject entity)
		{
		    SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}

			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;	
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Save decides between insert, update and delete from the entity's own state. The
				// method returns the same entity rather than a success flag.
				dataProvider.SaProjectProvider.Save(transactionManager, entity);

				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			// Returned even when the save failed and the error was swallowed, so a returned entity
			// does not prove it was persisted.
			return entity;
		}
		///<summary>
		/// Saves a list of <see cref="SaProject"/> objects.
		///</summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> of <see cref="SaProject"/> instances to be saved in the database.</param>
		/// <returns>The saved list.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaProject> Save(TList<SaProject> entityCollection)
		{
		    SecurityContext.IsAuthorized("Save");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			
			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;	
			NetTiersProvider dataProvider = null;
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaProjectProvider.Save(transactionManager, entityCollection);
				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit(); 			
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			// The same list instance is returned, whether or not the save succeeded.
			return entityCollection;
		}

		#endregion	

		#region Delete

		///<summary>
		/// Deletes a <see cref="SaProject"/> instance.
		///</summary>
		/// <param name="entity"><see cref="SaProject"/> instance to be deleted in the database.</param>
		/// <returns>A flag indicating success or failure.</returns>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaProject entity)
		{
		    SecurityContext.IsAuthorized("Delete");

			// Even a delete needs a valid entity. An entity that fails validation cannot be
			// deleted through this overload; deleting by key skips this check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool result = false; 
			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;	
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The flag comes from the provider. False can mean that no row was affected, or
				// that an error was swallowed.
				result = dataProvider.SaProjectProvider.Delete(transactionManager, entity);

				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();

			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Propagates the delete of a list of <see cref="SaProject"/> objects.
		///</summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> of <see cref="SaProject"/> instances to be deleted in the database.</param>
		/// <returns>The deleted list.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaProject> Delete(TList<SaProject> entityCollection)
		{
		    SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;		
			NetTiersProvider dataProvider = null;
			try
			{
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Items are deleted within one transaction. When this call opened it, a failure
				// rolls back the whole batch.
				dataProvider.SaProjectProvider.Delete(transactionManager, entityCollection);
				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit(); 			
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		///<summary>
		/// Deletes a <see cref="SaProject"/> instance.
		///</summary>
		/// <param name="key">Composite key of <see cref="SaProject"/> instance to be deleted in the database.</param>
		/// <returns>A flag indicating success or failure.</returns>		
		public bool Delete(SaProjectKey key)
		{
			// Forwards to the primary-key overload. Only PId identifies a project.
			return Delete(key.PId);
		}

		///<summary>
		/// Deletes a <see cref="SaProject"/> instance.
		///</summary>
		/// <param name="_pId">Table PK of <see cref="SaProject"/> instance to be deleted in the database.</param>
		/// <returns>A flag indicating success or failure.</returns>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _pId)
		{
		    // No entity is built and no validation runs on this path, so a key with no matching
		    // row reaches the provider as is.
		    SecurityContext.IsAuthorized("Delete");
			
			bool result = false; 
			bool currentSessionTransaction = false;
			TransactionManager transactionManager = null;	
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload rather than passing noTranByDefault like the
				// entity overloads.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
			
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// False when nothing was deleted, or when the policy handled an error.
				result = dataProvider.SaProjectProvider.Delete(transactionManager, _pId);

				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			return result;
		}
	
		#endregion
		
		#endregion

		#region DeepLoad & DeepSave

#region GetByPId

		/// <summary>
		/// Gets a <see cref="SaProject"/> instance.
		/// </summary>
		/// <returns>A <see cref="SaProject"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaProject DeepLoadByPId(System.Int32 _pId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    // Authorizes DeepLoadByPId here. The nested GetByPId and DeepLoad calls then check
		    // their own operation names as well, so the caller needs all three rights.
		    SecurityContext.IsAuthorized("DeepLoadByPId");

			// Read before the nested calls, which may open a transaction of their own.
			bool currentSessionTransaction = ConnectionScope.Current.HasTransaction;
			
			// Gets entity 
			SaProject entity = GetByPId(_pId);
			// Stops here when no row matches the key, or when a lookup error was swallowed, so
			// DeepLoad never receives null.
			if (entity == null) return null;
			
			// Load hierarchy
			DeepLoad(entity, deep, deepLoadType, childTypes);
    
			return entity;
		}
#endregion

#region DeepLoad

		///<summary>
		/// Deep Loads the <see cref="SaProject"/> object.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaProject entity)
		{
			// Loads only the direct children of all types: not recursive, and no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="SaProject"/> object.
		///</summary>
		/// <param name="deep">Whether we should recursively deep load entity.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaProject entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="SaProject"/> object based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to load the hierarchy based on types.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaProject entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    // entity must not be null, because the provider walks its relations.
		    SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
            NetTiersProvider dataProvider = null;
            
            try
            {
	 			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
	 			dataProvider = ConnectionScope.Current.DataProvider;
	 			// childTypes limits which related types are loaded. deepLoadType decides whether
	 			// that list names the types to include or the ones to exclude. deep = true
	 			// recurses into the children's own relations.
	 			dataProvider.SaProjectProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);		
            }
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepLoad Collection
		
		///<summary>
		/// Deep Loads the <see cref="SaProject"/> objects.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaProject> entityCollection)
		{
			// Loads one level of children for each item, with no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="SaProject"/> objects.
		///</summary>
		/// <param name="deep">Whether we should recursively deep load entity.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaProject> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="SaProject"/> object based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to load the hierarchy based on types.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaProject> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
            NetTiersProvider dataProvider = null;
            
            try
            {
	 			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
	 			dataProvider = ConnectionScope.Current.DataProvider;
	 			// The whole collection is loaded inside one transaction scope.
	 			dataProvider.SaProjectProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);		
            }
			catch(Exception exception)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepSave
		
		///<summary>
		/// Deep Save the entire object graph of the <see cref="SaProject"/> object.
		///</summary> 
		/// <returns>A flag indicating success or failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaProject entity)
		{
			// Saves the entity and all its child types, since an empty type list applies no
			// filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save the entire object graph of the <see cref="SaProject"/> object.
		///</summary>
		/// <returns>A flag indicating success or failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaProject entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepSave");

			// Unlike Save, the exception carries no error text.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool result = false;
			bool currentSessionTransaction = false;			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload, like delete by key.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// The entity and its related records are written in one transaction. When this
				// call opened it, a failure in any child rolls back the parent too.
				result = dataProvider.SaProjectProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Deep Saves the <see cref="SaProject"/> object.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaProject> entityCollection)
		{
			// Saves every item with all its child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Saves the <see cref="SaProject"/> object.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaProject> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepSave");

			// One invalid item rejects the whole list before any write.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool currentSessionTransaction = false;			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{	
				currentSessionTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// result reflects the provider's flag for the whole graph. A failure anywhere
				// rolls back all items when this call owns the transaction.
				result = dataProvider.SaProjectProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!currentSessionTransaction)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			return result;
		}

		#endregion
		
		#endregion

	} // end class
} // end namespace
