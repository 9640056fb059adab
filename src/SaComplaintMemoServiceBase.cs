#region Using Directives

using System;
using System.Data;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	///	This class is the base class for any service that wants to access the <see cref="SaComplaintMemo"/> class.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaComplaintMemoServiceBase : ServiceBase<SaComplaintMemo, SaComplaintMemoKey>
    {
        /// <summary>
        /// Default constructor of the <see cref="SaComplaintMemoServiceBase"/> class.
        /// </summary>		
        public SaComplaintMemoServiceBase()
        {
        }
        
        #region Custom Methods
        
		#endregion "Custom Methods"
		
		#region Create Methods

        /// <summary>
        /// Creates a new <see cref="SaComplaintMemo"/> instance.
        /// </summary>
        /// <remarks>This method uses the <see cref="SaComplaintMemo.SaComplaintMemo()"/> constructor.</remarks>
        /// <returns>A new <see cref="SaComplaintMemo"/> instance.</returns>
        public static SaComplaintMemo CreateSaComplaintMemo(int _complaintId, System.DateTime _billTime, string _cmRecordUser, string _cmRecordContent)
        {
             // Only these four fields are set. The key and any other columns keep the defaults
             // from the parameterless constructor, and nothing is validated or stored until Insert
             // or Save is called.
             SaComplaintMemo newInstance = new SaComplaintMemo();
             newInstance.ComplaintId = _complaintId;
             newInstance.BillTime = _billTime;
             newInstance.CmRecordUser = _cmRecordUser;
             newInstance.CmRecordContent = _cmRecordContent;
			return newInstance; 
        }
		#endregion Create Methods

		/// <summary>
		/// Gets the security context. Raise this security context's AuthorizeRequest
		/// event to subscribe to authorization logic.
		/// </summary>
		/// <value>The security context.</value>
		public static SecurityContext<SaComplaintMemo> SecurityContext
		{
			// Authorization checks in this class go through this shared context, keyed by
			// method-name strings such as "Insert" or "GetPaged". Renaming a method does not
			// change its key; the string literal has to be edited as well.
			get { return securityContext; }
		}
		#region Get By Index Functions
		
		/// <summary>
		///  Gets  a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key of the row to retrieve.</param>
		/// <returns>An entity instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaComplaintMemo Get(SaComplaintMemoKey key)
		{
		    // The composite key object is reduced to its single CmId column. A null key throws
		    // NullReferenceException here, outside the authorization check and the exception
		    // policy.
		    return GetByCmId(key.CmId);
		}

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <returns>An entity instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintMemo GetByCmId(int _cmId)
		{
			// Authorization comes first, before any transaction is opened. A rejected caller
			// therefore leaves nothing to roll back.
			SecurityContext.IsAuthorized("GetByCmId");
			
			SaComplaintMemo entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// No commit follows this read. A transaction created here is left to the
				// ConnectionScope that owns it.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				entity = currentProvider.SaComplaintMemoProvider.GetByCmId(transactionManager, _cmId);
			}
			catch (Exception exc) {
				// Read methods never commit, but they still roll back on error. If the read joined
				// a caller's transaction, that rollback also undoes the caller's earlier writes.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// When the policy swallows the error, the method returns null. Callers cannot tell
				// a missing row from a handled failure.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))  
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <remarks>		
		///		Use the <see cref="ConnectionScope"/> class if you want to wrap multiple service calls inside 
		///		the same transaction
		/// </remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of rows in query</param>
		/// <returns>An entity instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintMemo GetByCmId(int _cmId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCmId");
			// The count is set to -1 before the try block. If the provider throws and the policy
			// swallows the error, the out value stays -1 instead of being left unassigned, so -1
			// signals that no count was obtained.
			totalCount = -1;
							
			SaComplaintMemo entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// start and pageLength are passed straight to the provider without range checks
				// here.
				entity = currentProvider.SaComplaintMemoProvider.GetByCmId(transactionManager, _cmId, start, pageLength, out totalCount);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets rows from the DataSource based on the ComplaintId index.
		/// </summary>
		/// <returns>An entity collection containing the results.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaComplaintMemo> GetByComplaintId(int _complaintId)
		{
			SecurityContext.IsAuthorized("GetByComplaintId");
			
			TList<SaComplaintMemo> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// Every memo with the given complaint id is returned, in whatever order the
				// provider uses.
				entity = currentProvider.SaComplaintMemoProvider.GetByComplaintId(transactionManager, _complaintId);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets rows from the DataSource based on the ComplaintId index.
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <remarks>		
		///		Use the <see cref="ConnectionScope"/> class if you want to wrap multiple service calls inside 
		///		the same transaction
		/// </remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of rows in query</param>
		/// <returns>An entity collection containing the results.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaComplaintMemo> GetByComplaintId(int _complaintId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByComplaintId");
			totalCount = -1;
							
			TList<SaComplaintMemo> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				entity = currentProvider.SaComplaintMemoProvider.GetByComplaintId(transactionManager, _complaintId, start, pageLength, out totalCount);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entity;
		}
		
		#endregion
		
		#region GetAll Methods

		/// <summary>
		///		Gets all rows from the DataSource.
		/// </summary>
		/// <returns>An entity collection containing the results.</returns>
		public override TList<SaComplaintMemo> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaComplaintMemo> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// This loads every row in the table into memory in one list.
				entityList = currentProvider.SaComplaintMemoProvider.GetAll(transactionManager);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Gets all rows from the DataSource.
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of rows in query.</param>
		/// <returns>An entity list containing the results.</returns>
		public virtual TList<SaComplaintMemo> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			
			TList<SaComplaintMemo> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
	
				// totalCount comes back from the provider as the full row count, not the size of
				// this page.
				entityList = currentProvider.SaComplaintMemoProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityList;
		}
		
		#endregion GetAll Methods

		#region GetPaged Methods

		/// <summary>
		///		Gets page of rows from the DataSource.
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <param name="totalCount">Out. Total count of items found.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> GetPaged(out int totalCount)
		{
			// Asks for rows starting at 0 with a page length of Int32.MaxValue, which in practice
			// means every row, with no filter and no sort.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		///		Gets page of rows from the DataSource.
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of rows in query.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///		Gets page of rows from the DataSource.
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <remarks>		
		///		Use the <see cref="ConnectionScope"/> class if you want to wrap multiple service calls inside 
		///		the same transaction
		/// </remarks>
		/// <param name="whereClause">The <see cref="SqlFilter"/> to filter the rows to retrieve.</param>
		/// <param name="orderBy">The <see cref="SortExpression"/> to sort the rows to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of rows in query.</param>
		/// <returns>An entity collection containing the results.</returns>
		public override TList<SaComplaintMemo> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;

			TList<SaComplaintMemo> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// whereClause and orderBy are passed through as raw text to the provider. This
				// layer does not check or escape them.
				entityList = currentProvider.SaComplaintMemoProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Gets a count of rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">The <see cref="SqlFilter"/> to filter the rows to retrieve.</param>
		/// <param name="totalCount">Out. The total count of results found.</param>
		/// <returns>An int indicating the count of results.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
		    // This counts by running a full unpaged GetPaged, so every matching row is read just
		    // to get the total. The returned list is discarded. A swallowed error leaves the count
		    // at -1.
		    GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// The same number is both returned and written to the out parameter.
			return totalCount;
		}
		
		#endregion
		
		#region Find Methods
		
		#region Find - WhereClause
		/// <summary>
		///		Finds rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">The <see cref="SqlFilter"/> to filter the rows to retrieve.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaComplaintMemo> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
    
				// A null or empty whereClause is handed to the provider unchanged, and the
				// provider decides what that means.
				entityList = currentProvider.SaComplaintMemoProvider.Find(transactionManager, whereClause);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Finds rows in the DataSource. 
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <param name="whereClause">The <see cref="SqlFilter"/> to filter the rows to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of rows in query.</param>
		/// <returns>An entity collection containing the results.</returns>
		public override TList<SaComplaintMemo> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			
			TList<SaComplaintMemo> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
    
				entityList = currentProvider.SaComplaintMemoProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityList;
		}
		
		#endregion Find - WhereClause
		
		#region Find - Parameters
		/// <summary>
		///		Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">The parameters to filter by.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the string orderBy overload. Passing a bare null here
			// would be ambiguous with the ISortColumnCollection overload and would not compile.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///		Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">The parameters to filter by.</param>
		/// <param name="sortColumns">The columns to sort the rows to retrieve.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. The ToString call sits outside any try block, so a
			// null throws NullReferenceException directly instead of going through the exception
			// policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///		Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">The parameters to filter by.</param>
		/// <param name="orderBy">The <see cref="SortExpression"/> to sort the rows to retrieve.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;

			TList<SaComplaintMemo> entityList = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
    
				// The filter is expressed as parameter objects here rather than a raw where
				// string.
				entityList = currentProvider.SaComplaintMemoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Finds rows in the DataSource. 
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <param name="parameters">The parameters to filter by.</param>
		/// <param name="sortColumns">The columns to sort the rows to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in query.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same rule as above: a null sortColumns fails here before authorization or any
			// transaction is touched.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///		Finds rows in the DataSource. 
		///		The <see cref="PagingEnumerable"/> parameters are used to retrieve the total items found.
		/// </summary>
		/// <param name="parameters">The parameters to filter by.</param>
		/// <param name="orderBy">The <see cref="SortExpression"/> to sort the rows to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in query.</param>
		/// <returns>An entity collection containing the results.</returns>
		public virtual TList<SaComplaintMemo> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Set to -1 up front so the out value is defined even when an error is swallowed.
			count = -1;
		
			TransactionManager transactionManager = null;
			TList<SaComplaintMemo> entityList = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
    
				entityList = currentProvider.SaComplaintMemoProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exc) {
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityList;
		}
		
		#endregion
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="SaComplaintMemo"/> instance into the data source using transactions.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance to be inserted in the data source.</param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaComplaintMemo entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs after authorization and before any transaction is opened. An invalid
			// entity throws EntityNotValidException, which carries entity.Error, and this
			// exception bypasses the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool retval = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				// The flag is read before ValidateOrCreateTransaction runs. That matters: if it
				// were read afterwards, a transaction this call had just created would look like
				// an inherited one, and the commit below would be skipped.
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
				// get the current provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retval = currentProvider.SaComplaintMemoProvider.Insert(transactionManager, entity);
				// The commit happens only when no enclosing ConnectionScope transaction existed on
				// entry. When the call joins an outer transaction, the outer owner decides whether
				// to commit.
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				// On failure the rollback runs even when the transaction came from an enclosing
				// scope. A single failed call therefore rolls back the whole outer unit of work,
				// not just this insert.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// HandleException returning true means the policy wants the error rethrown. The
				// bare throw keeps the original stack trace. If the policy swallows the error,
				// execution falls through and the method returns false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			return retval;
		}
		
		/// <summary>
		///		Inserts a <see cref="SaComplaintMemo"/> instance into the data source using transactions.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> instances to be inserted in the data source.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]	
		public virtual TList<SaComplaintMemo> Insert(TList<SaComplaintMemo> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is validated up front. A single invalid item rejects the entire
			// batch before anything reaches the data source.
			if (!entityCollection.IsValid)
			{
				// GetErrorsFromList gathers the errors from every invalid item into one exception.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is not checked. The same collection object is returned
				// whether or not a handled error occurred, so the return value does not show
				// success.
				currentProvider.SaComplaintMemoProvider.Insert(transactionManager, entityCollection);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			// This is the caller's own list, returned as passed in. Anything the provider set on
			// the entities, such as keys, is visible through it.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing <see cref="SaComplaintMemo"/> instance in the data source using transactions.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance to be Updated in the data source.</param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaComplaintMemo entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Updates require a valid entity, just as inserts do. The check runs before any
			// transaction exists, so nothing needs rolling back.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
				
			bool retval = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get the current provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The boolean result comes from the provider. It stays false if an error is
				// swallowed by the policy.
				retval = currentProvider.SaComplaintMemoProvider.Update(transactionManager, entity);

				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			return retval;
		}	
		
		/// <summary>
		///		Updates a list of <see cref="SaComplaintMemo"/> instances in the datasource using transactions.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> instance to be Updated in the data source.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaComplaintMemo> Update(TList<SaComplaintMemo> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
		
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// The whole collection goes to the provider in the same transaction, so a failure
				// on any item rolls back the items already written.
				currentProvider.SaComplaintMemoProvider.Update(transactionManager, entityCollection);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///		Saves the specified entity by performing all the nesessary Insert, Update and Parent/Child saves
		///		using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance to save.</param>
		/// <returns>The saved <see cref="SaComplaintMemo"/> instance. If the data source returns any new information (such as an Id column)
		/// the instance you send will be synched with the data source and then returned.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaComplaintMemo Save(SaComplaintMemo entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				// Read before ValidateOrCreateTransaction, for the same reason as in Insert:
				// afterwards a newly created transaction would look inherited.
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

					// get the current provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Save lets the provider choose between insert and update. The entity instance
				// itself is synchronised with data-source values such as generated ids and then
				// returned.
				currentProvider.SaComplaintMemoProvider.Save(transactionManager, entity);

				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			// Returned even after a swallowed error, so the returned entity may not reflect what
			// was stored.
			return entity;
		}
		
		#region Batch Save Methods
		/// <summary>
		///		Save multiple operations at one time.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> entity collection to save.</param>
		/// <returns>The saved <see cref="TList&lt;SaComplaintMemo&gt;"/> instance for synchronization purposes.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaComplaintMemo> Save(TList<SaComplaintMemo> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				// The Save operation name goes into the exception so callers can tell which
				// operation rejected the batch.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Each item is inserted or updated according to its own state, all inside one
				// transaction.
				currentProvider.SaComplaintMemoProvider.Save(transactionManager, entityCollection);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityCollection;
		}	
		#endregion
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="SaComplaintMemo"/> instance from the data source.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance to be deleted in the data source.</param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaComplaintMemo entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Deletes also require a valid entity. An entity that fails its own validation cannot
			// be deleted through this overload; deleting by key skips that check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
				
			bool retval = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get the current provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retval = currentProvider.SaComplaintMemoProvider.Delete(transactionManager, entity);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			return retval;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="SaComplaintMemo"/> instances from the data source
		/// using transactions.
		/// </summary>
		/// <param name="entityCollection">A list of SaComplaintMemo Collection to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaComplaintMemo> Delete(TList<SaComplaintMemo> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Every entity in the list is deleted in one transaction. If one fails, the
				// earlier deletes are undone along with it.
				currentProvider.SaComplaintMemoProvider.Delete(transactionManager, entityCollection);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			
			return entityCollection;
		}
		
		
		/// <summary>
		///	Deletes a <see cref="SaComplaintMemo"/> instance from the data source.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>True if operation suceeded.</returns>
		public bool Delete(SaComplaintMemoKey key)
		{
			// Deletes by key without loading or validating the entity first.
			return Delete(key.CmId);
		}

		/// <summary>
		///	Deletes a <see cref="SaComplaintMemo"/> instance from the data source.
		/// </summary>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _cmId)
		{
			// This overload has no validation step, because only the key is available.
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			bool mustCommit = false;
			
			TransactionManager transactionManager = null;

			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				// This call passes no argument, unlike the other methods that pass
				// noTranByDefault, so it uses ValidateOrCreateTransaction's own default.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				// get the current provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retval = currentProvider.SaComplaintMemoProvider.Delete(transactionManager,  _cmId);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))  
					throw;
			}
			
			return retval;
		}
		#endregion
		
		#region Deep Load Methods
		#region DeepLoad
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="deep">Boolean. True to recursively load sub-collections.</param>
		/// <returns>A <see cref="SaComplaintMemo"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintMemo DeepLoadByCmId(int _cmId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCmId");
			
			// The flag is not used by the rest of this method. The transaction handling happens
			// inside GetByCmId and DeepLoad.
			bool mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				
			// The get and the deep load are separate service calls, and each is authorized and
			// scoped on its own. If they do not share an outer transaction, the row can change
			// between the two calls.
			SaComplaintMemo entity = GetByCmId(_cmId);
			
			// A missing row, or a get failure swallowed by the policy, returns null without
			// attempting a deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the content of the <see cref="IEntity"/> 
		///		property for the object passed in.
		///		You will need to call save all changes for <see cref="IEntity"/> to affect the data source.
		/// </summary>
		/// <param name="deep">Boolean. True to recursively load sub-collections.</param>
		/// <returns>An <see cref="TList&lt;SaComplaintMemo&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaComplaintMemo> DeepLoadByComplaintId(int _complaintId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByComplaintId");
			
			bool mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				
			// The result is a collection that may be empty. The null check below only catches a
			// failure swallowed by the policy.
			TList<SaComplaintMemo> entity = GetByComplaintId(_complaintId);
			
			// An empty list still goes through DeepLoad.
			if (entity != null)	
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion
		
		#region DeepLoad Property Collection
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaComplaintMemo entity)
		{
			// deep is false with IncludeChildren and no child types, so only the entity's
			// immediate relations are loaded, not sub-collections.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance.</param>
		/// <param name="deep">Boolean. True to recursively load sub-collections.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaComplaintMemo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaComplaintMemo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// DeepLoad fills the passed entity in place. Nothing is returned, and a swallowed
				// error leaves it partly or wholly unloaded without any signal.
				currentProvider.SaComplaintMemoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> collection.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaComplaintMemo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> collection.</param>
		/// <param name="deep">Boolean. True to recursively load sub-collections.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaComplaintMemo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> collection.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaComplaintMemo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The collection is filled in place as a whole. If an error is handled, callers
				// get no indication of which items were loaded.
				currentProvider.SaComplaintMemoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
		}
		
		#endregion
		#endregion DeepLoad Methods
		
		#region DeepSave Methods
		/// <summary>
		///		Saves the specified entity and all related data using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance to save.</param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]	
		public override bool DeepSave(SaComplaintMemo entity)
		{
			// IncludeChildren with an empty exclusion list means every related type is saved along
			// with the entity.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Saves the specified entity and all related data using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintMemo"/> instance to save.</param>
		/// <param name="deepSaveType">
		///		All of the types included in childTypes will be saved.
		/// </param>
		/// <param name="childTypes">
		///		When deepSaveType equals ExcludeChildren, this list of types is the ones that will be deep saved.
		///		When deepSaveType equals IncludeChildren, all types in this list will be excluded from the deep save.
		/// </param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaComplaintMemo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save and Update, the exception here carries no error text, only the entity
			// and the operation name.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool retval = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				// Called without noTranByDefault, so a transaction is taken from
				// ValidateOrCreateTransaction's default behaviour, letting the entity and its
				// related rows be written as one unit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's boolean is returned. It stays false when a handled error is
				// swallowed.
				retval = currentProvider.SaComplaintMemoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits the entity and all its children together only when this call opened the
				// transaction. Inside an outer scope, they commit with the outer work.
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				// A failure in any child save rolls back the entity and every related row written
				// in this transaction, including outer work when the transaction is shared.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			return retval;
		}
		
		/// <summary>
		///		Saves the specified collection and all related data using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> collection to save.</param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]	
		public virtual bool DeepSave(TList<SaComplaintMemo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Saves the specified collection and all related data using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaComplaintMemo&gt;"/> collection to save.</param>
		/// <param name="deepSaveType">
		///		All of the types included in childTypes will be saved.
		/// </param>
		/// <param name="childTypes">
		///		When deepSaveType equals ExcludeChildren, this list of types is the ones that will be deep saved.
		///		When deepSaveType equals IncludeChildren, all types in this list will be excluded from the deep save.
		/// </param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaComplaintMemo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entityCollection.IsValid)
			{
				// One invalid item rejects the whole collection before any deep save starts.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retval = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction; // if this transaction is coming from a parent then let it commit.
				// As with the single-entity DeepSave, no argument is passed here, so the whole
				// collection and its children are written within one transaction.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// Returns the provider's result for the whole collection as a single boolean, not
				// one result per item.
				retval = currentProvider.SaComplaintMemoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc) {
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw;
			}
			return retval;
		}
		
		#endregion DeepSave Methods

		#region Exception Handling
		/// <summary>
		/// Name of the Enterprise Library exception policy that every catch block here hands errors
		/// to. The policy's configuration decides whether an error is rethrown or swallowed, so
		/// renaming this string changes the error behaviour of every method in the class.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		#endregion

		#region Member Variables
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods. Because it is static readonly,
		/// all of those calls get the same transaction behaviour, and changing it affects reads and
		/// writes alike.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// One security context is shared by every instance of the service, so authorization
		/// handlers attached to AuthorizeRequest apply to all callers in the process.
		/// </summary>
		private static SecurityContext<SaComplaintMemo> securityContext = new SecurityContext<SaComplaintMemo>();
		#endregion Member Variables
    } // end class
} // end namespace
