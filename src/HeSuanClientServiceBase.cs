using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{	
	///<summary>
	/// An object representation of the 'HeSuanClient' table. [No description found]
	///<para>
	/// This  Service  Base class provides the base implementation of access methods
	/// for manipulating data from the associated data table.  Do not make changes to this file.
	/// Any modifications to this file will be overwritten by CodeSmith when the 
	/// template is executed.  Inherit from this class.
	///</para>		
	///<para>
	/// Provider can be overridden with custom routing based on requirement, Default provider is SqlHeSuanClientProvider
	/// SecurityContext can also be overriden with custom implementation based on requirement, Defalut SecurityContext is set to 'kAll'
	///</para>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]	
	public class HeSuanClientServiceBase : ServiceBase<HeSuanClient, HeSuanClientKey>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>		
		public HeSuanClientServiceBase()
		{			
		}
		#endregion Constructors

		#region Factory Methods
		
		/// <summary>
		/// Factory method to create a new Entity requiring only the mandatory members.
		/// </summary>
		/// <returns>Entity instance</returns>
		public static HeSuanClient CreateHeSuanClient(string _clientCode, string _cname, string _heSuanClass, string _heSuanCode, System.Nullable<System.Int32> _accountCode)
		{
			HeSuanClient newInstance = new HeSuanClient();			
			newInstance.ClientCode = _clientCode;
			newInstance.Cname = _cname;
			newInstance.HeSuanClass = _heSuanClass;
			newInstance.HeSuanCode = _heSuanCode;
			newInstance.AccountCode = _accountCode;
			return newInstance;
		}

		#endregion Factory Methods

		#region Static Var

		/// <summary>
		/// One shared context serves every instance of this service; the IsAuthorized calls below
		/// all go through it, keyed by the method name passed as a string.
		/// </summary>
		static SecurityContext<HeSuanClient> securityContext = new SecurityContext<HeSuanClient>();

		/// <summary>
		/// Metohd to get the service instance with security context
		/// </summary>
		public static SecurityContext<HeSuanClient> SecurityContext
		{
			get { return securityContext; }
		}

		/// <summary>
		/// Name of the exception policy every catch block hands errors to; the policy's result
		/// decides whether the exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
        /// <summary>
        /// Passed to ValidateOrCreateTransaction by most methods; the Delete by id and DeepSave
        /// methods call the overload without it instead.
        /// </summary>
        private static readonly bool noTranByDefault = false;

		#endregion
		
		#region Get By Index Methods
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <returns>A Entity instance</returns>		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public override HeSuanClient Get(HeSuanClientKey key)
		{
			return GetById(key.Id);
		}
			
		/// <summary>
		/// Gets rows from the datasource based on the IX_HeSuanClient index.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual HeSuanClient GetById(System.Int32 _id)
		{
			// Authorization is checked before any transaction is opened, so a rejected caller
			// never touches the data provider.
			SecurityContext.IsAuthorized("GetById");
			
			 
				
			// Stays null if the row is missing or if the exception policy swallows an error, so
			// callers cannot tell those two cases apart.
			HeSuanClient entity = null;            
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;

			try
			{
                // Read methods open or join a transaction but never commit it; they only roll back
                // on failure.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entity = DataRepository.HeSuanClientProvider.GetById(tm, _id);
			}
			catch(System.Exception ex)
			{
				// Rolls back even a transaction the caller opened, so a failed read also discards
				// the caller's pending writes.
				if(tm != null && tm.IsOpen)
                    tm.Rollback();
                // The bare throw keeps the original stack trace; when the policy does not ask for
                // a rethrow, the method falls through and returns null.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}

			return entity;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_HeSuanClient index with paging.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Start record number (one based)</param>
		/// <param name="pageLength">Number of records in result</param>
		/// <param name="totalCount">Full record count</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual HeSuanClient GetById(System.Int32 _id, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetById");
			// Set to -1 before the call so a swallowed exception leaves a recognisable "no count"
			// value rather than an unassigned out parameter.
			totalCount = -1;
			 
				
			
			HeSuanClient entity = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entity = DataRepository.HeSuanClientProvider.GetById(tm, _id, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}

			return entity;
		}
		#endregion Get By Index Methods

		#region GetAll Methods

		/// <summary>
		/// Gets All HeSuanClient objects.
		/// </summary>
		/// <returns>Returns a typed collection of HeSuanClient objects.</returns>
		/// <remarks>
		/// Use this method only if the total number records are fairly small in count (~ 1000).
		/// <br/>For tables that might have large amount of test data, use a method that pages
		/// results.
		/// </remarks>
		public override TList<HeSuanClient> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<HeSuanClient> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entityList = DataRepository.HeSuanClientProvider.GetAll(tm);
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// Null, not an empty list, when the exception policy swallows a failure.
			return entityList;
		}
	
		#endregion
		
		/// <summary>
		/// Load all Entity rows with paging.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual TList<HeSuanClient> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// -1 signals that no count was obtained if the provider call fails and the error is
			// swallowed.
			totalCount = -1;
			TList<HeSuanClient> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entityList = DataRepository.HeSuanClientProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return entityList;
		}
	
        #region PagingCount Methods
        /// <summary>
        /// Gets a count of paged HeSuanClient objects from the datasource.
        /// </summary>
        /// <returns>Returns an Int32 which indicates the number of pages in the DataSource.</returns>
        public virtual TList<HeSuanClient> GetPaged(out int totalCount)
        {
            // Start 0 and length Int32.MaxValue ask for every row in a single page, with no filter
            // and no ordering.
            return this.GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
        }

        /// <summary>
        /// Gets a count of paged HeSuanClient objects from the datasource with paging.
        /// </summary>
        /// <returns>Returns an Int32 which indicates the number of pages in the DataSource.</returns>
        public virtual TList<HeSuanClient> GetPaged(int start, int pageLength, out int totalCount)
        {
            return this.GetPaged(null, null, start, pageLength, out totalCount);
        }

        /// <summary>
        /// Gets paged HeSuanClient objects from the datasource.
        /// </summary>
        /// <param name="whereClause">SQL Where clause.</param>
        /// <param name="orderBy">SQL Order By clause.</param>
        /// <param name="start">Start record number (one based)</param>
        /// <param name="pageLength">Number of records in result</param>
        /// <param name="totalCount">Full record count</param>
        /// <returns>TList&lt;HeSuanClient&gt; class.</returns>
        /// <remarks>
        /// Operators must be capitalized (OR, AND)
        /// Example "NOT Mutant="Joe" OR THIS > THAT"
        /// </remarks>
        public override TList<HeSuanClient> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
            TList<HeSuanClient> entityList = null;
            TransactionManager tm = null;
            NetTiersProvider DataRepository = null;

            try
            {
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataRepository = ConnectionScope.Current.DataProvider;
                entityList = DataRepository.HeSuanClientProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
            }
            catch (System.Exception ex)
            {
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

		/// <summary>
		/// Fetches every matching row only to read the count; the list itself is discarded. With a
		/// whereClause matching 40 rows, 40 entities are loaded just to return 40. If the exception
		/// policy swallows an error, the result is -1.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// A null orderBy leaves the row order to the provider, which does not matter here
			// because only the count is used.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
        #endregion PagingCount Methods 
             
		#region Find By Methods
		
		/// <summary>
		/// Find rows in the datasource.
		/// </summary>
		/// <param name="whereClause">A SQL WHERE clause (Example: "Mutant='Joe'").</param>
		/// <returns>An IList of Entity objects that match the filter.</returns>
		/// <remarks>Use FilterParameters instead of passing a WHERE clause, if at all possible.</remarks>
		public virtual TList<HeSuanClient> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<HeSuanClient> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entityList = DataRepository.HeSuanClientProvider.Find(tm, whereClause);
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return entityList;
		}

		/// <summary>
		/// Find rows in the datasource with paging.
		/// </summary>
		/// <param name="whereClause">A SQL WHERE clause (Example: "Mutant='Joe'").</param>
		/// <param name="start">Start record number (one based)</param>
		/// <param name="pageLength">Number of records in result</param>
		/// <param name="totalCount">Full record count</param>
		/// <returns>An IList of Entity objects that match the filter.</returns>
		/// <remarks>Use FilterParameters instead of passing a WHERE clause, if at all possible.</remarks>
		public override TList<HeSuanClient> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<HeSuanClient> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entityList = DataRepository.HeSuanClientProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}

			return entityList;
		}		
		
		/// <summary>
		/// Find rows in the datasource.
		/// </summary>
        /// <param name="parameters">A <see cref="FilterParameters"/> instance.</param>
		/// <returns>An IList of Entity objects that match the filter.</returns>
        public virtual TList<HeSuanClient> Find(IFilterParameterCollection parameters)
        {
            // The cast to string picks the orderBy overload, which would otherwise be ambiguous
            // with the ISortColumnCollection overload for a null argument.
            return this.Find(parameters, (string)null);
        }		        		
		
		/// <summary>
		/// Find rows in the datasource.
		/// </summary>
        /// <param name="parameters">A <see cref="FilterParameters"/> instance.</param>
        /// <param name="sortColumns">A <see cref="SortParameters"/> instance.</param>
		/// <returns>An IList of Entity objects that match the filter.</returns>
        public virtual TList<HeSuanClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
        {
            // sortColumns must not be null, because ToString is called on it before any
            // authorization or transaction work.
            return this.Find(parameters, sortColumns.ToString());
        }

		/// <summary>
		/// Find rows in the datasource.
		/// </summary>
        /// <param name="parameters">A <see cref="FilterParameters"/> instance.</param>
		/// <param name="orderBy">A SQL ORDER BY clause (Example: "Mutant ASC, FirstName DESC").</param>
		/// <returns>An IList of Entity objects that match the filter.</returns>
        public virtual TList<HeSuanClient> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<HeSuanClient> entityList = null;
			NetTiersProvider DataRepository = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entityList = DataRepository.HeSuanClientProvider.Find(tm, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}

			return entityList;
		}

		/// <summary>
		/// Find rows in the datasource with paging.
		/// </summary>
        /// <param name="parameters">A <see cref="FilterParameters"/> instance.</param>
        /// <param name="sortColumns">A <see cref="SortParameters"/> instance.</param>
		/// <param name="start">Start record number (one based)</param>
		/// <param name="pageLength">Number of records in result</param>
		/// <param name="count">Full record count</param>
		/// <returns>An IList of Entity objects that match the filter.</returns>
        public virtual TList<HeSuanClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
        {
            // sortColumns must not be null, for the same reason as the unpaged overload.
            return this.Find(parameters, sortColumns.ToString(), start, pageLength, out count);
        }

		/// <summary>
		/// Find rows in the datasource with paging.
		/// </summary>
		/// <param name="parameters">A <see cref="FilterParameters"/> instance.</param>
		/// <param name="orderBy">A SQL ORDER BY clause (Example: "Mutant ASC, FirstName DESC").</param>
		/// <param name="start">Start record number (one based)</param>
		/// <param name="pageLength">Number of records in result</param>
		/// <param name="count">Full record count</param>
		/// <returns>An IList of Entity objects that match the filter.</returns>
        public virtual TList<HeSuanClient> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// Here count is set before the authorization check, unlike the other paged methods;
			// either order satisfies the out-parameter rule.
			count = -1;
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<HeSuanClient> entityList = null;
			NetTiersProvider DataRepository = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				entityList = DataRepository.HeSuanClientProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}

			return entityList;
		}			
		
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Inserts a Entity object.
		/// </summary>
		/// <param name="entity">An object of <see cref="Entity"/> Instance which needs to be inserted. </param>
		/// <returns>True if operation is successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(HeSuanClient entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened, so invalid entities throw
			// EntityNotValidException directly and never pass through the exception policy.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool retval = false;
			bool hasTrans = false;
			TransactionManager tm = null;

			try
			{
                // Records whether a transaction was already open before this call. If one was, the
                // caller owns it and must commit; this method commits only the transaction it
                // started itself.
                hasTrans = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				retval = DataRepository.HeSuanClientProvider.Insert(tm, entity);
				
				// Commit runs only when this method opened the transaction, so an insert inside an
				// outer unit of work stays uncommitted until the caller commits.
				if (!hasTrans && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(System.Exception ex)
			{
                // Any failure rolls back the open transaction, even one the caller started, so an
                // outer unit of work is also undone.
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                // When the policy does not ask for a rethrow, the exception is swallowed and
                // retval stays false, so a false return can mean either a failed insert or a
                // handled error.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return retval;
		}
		
		/// <summary>
		/// Inserts a Entity object.
		/// </summary>
		/// <param name="entity">The EntityBase object to insert.</param>
		/// <returns>True if operation is successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<HeSuanClient> Insert(TList<HeSuanClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			if (!entityCollection.IsValid)
			{
				// A collection counts as invalid if any member is invalid, and the message gathers
				// the errors of all members.
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTrans = false;
			TransactionManager tm = null;
			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				{
					DataRepository.HeSuanClientProvider.Insert(tm, entityCollection);
					
					if (!hasTrans && tm != null && tm.IsOpen)
						tm.Commit();
				}
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// The same collection instance that was passed in is returned, whether or not the
			// insert succeeded; the returned list does not signal failure.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Updates a Entity object.
		/// </summary>
		/// <param name="entity">An object of <see cref="Entity"/> Instance which needs to be Updated. </param>
		/// <returns>True if operation is successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(HeSuanClient entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);			
			}
			bool retval = false;
			bool hasTrans = false;
			TransactionManager tm = null;

			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;				
				retval = DataRepository.HeSuanClientProvider.Update(tm, entity);
				// Commits only a transaction this method opened itself; within an outer
				// transaction, the update waits for the caller's commit.
				if (!hasTrans && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}			
            
			// False either when the provider reports no update or when the policy swallowed an
			// exception.
			return retval;
		}

		/// <summary>
		/// Save a collection of Entity object.
		/// </summary>
		/// <param name="entityCollection">An object of 'TList<HeSuanClient' type. </param>
		/// <returns>True if operation is successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<HeSuanClient> Update(TList<HeSuanClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTrans = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				{
					DataRepository.HeSuanClientProvider.Update(tm, entityCollection);
					
					if (!hasTrans && tm != null && tm.IsOpen)
                        tm.Commit();
				}
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// Returns the input collection even if the update failed and the error was swallowed.
			return entityCollection;
		}   
							
		/// <summary>
		/// Saves a Entity object. 
		/// Insert the record when the primary key is not exists in datasource or 
		/// Update the record when primary key is exists in datasource.
		/// </summary>
		/// <param name="entity">An object of <see cref="Entity"/> Instance which needs to be Updated or Inserted. </param>
		/// <returns>The valid instance of Entity(if Insert method is called, it will return Identity). </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override HeSuanClient Save(HeSuanClient entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);
			}
			bool hasTrans = false;
			TransactionManager tm = null;
			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider decides between insert and update; the return value is ignored, and
				// the passed entity is returned as-is.
				DataRepository.HeSuanClientProvider.Save(tm, entity);
					
				if (!hasTrans && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}			
			// The same instance that was passed in; any identity value assigned on insert can be
			// read from it only if the provider sets it in place.
			return entity;
		}
		
		/// <summary>
	    /// Save a collection of Entity objects.
	    /// </summary>
	    /// <param name="entityCollection">A Collection of 'Entity' objects.</param>
	    /// <returns>Returns the list of valid entites.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
        public virtual TList<HeSuanClient> Save(TList<HeSuanClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTrans = false;
			TransactionManager tm = null;		
			NetTiersProvider DataRepository = null;
			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.HeSuanClientProvider.Save(tm, entityCollection);
				if (!hasTrans && tm != null && tm.IsOpen)
                   tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				   throw;
			}
			// Returns the input collection regardless of outcome when the policy swallows an
			// error.
			return entityCollection;
		}
		#endregion Update Methods
			
		#region Delete Methods
		/// <summary>
		/// Deletes a Entity object.
		/// </summary>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <param name="entity">An object of <see cref="Entity"/> Instance which needs to be deleted. </param>
		/// <returns>True if operation is successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(HeSuanClient entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete rejects an entity that fails validation, even though the delete itself uses
			// only the primary key.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);			
			}
			bool retval = false;
			bool hasTrans = false;
			TransactionManager tm = null;

			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				retval = DataRepository.HeSuanClientProvider.Delete(tm, entity);
				if (!hasTrans && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}			
            
			return retval;
		}

		/// <summary>
		/// Deletes a Entity object.
		/// </summary>
		/// <param name="entityCollection">An object of <see cref="List<HeSuanClient>"/> Instance which needs to be deleted. </param>
		/// <returns>True if operation is successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<HeSuanClient> Delete(TList<HeSuanClient> entityCollection)
		{
		    SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTrans = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.HeSuanClientProvider.Delete(tm, entityCollection);
				if (!hasTrans && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// Returns the input collection even if the delete failed and the error was swallowed.
			return entityCollection;
		}

		/// <summary>
		/// Deletes a Entity object.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>True if operation is successful. </returns>
		public bool Delete(HeSuanClientKey key)
		{
			// Only the key's Id is used for the delete.
			return Delete(key.Id);
		}
		
		/// <summary>
		/// Deletes a Entity object.
		/// </summary>
		/// <param name="_id"></param>
        /// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _id)
		{
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			bool hasTrans = false;
			TransactionManager tm = null;

			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
                // Uses the parameterless overload, unlike the other write methods, which pass
                // noTranByDefault; any difference in behaviour comes from
                // ValidateOrCreateTransaction itself.
                tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				retval = DataRepository.HeSuanClientProvider.Delete(tm, _id);
				if (!hasTrans && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}

			return retval;
		}
		#endregion Delete Methods

#region Deep Load By Methods

        #region DeepLoadById

        /// <summary>
        ///		Deep Loads an instance of <see cref="Entity"/> class based on it's primary key.  Loads all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep load.  Loads the child (many to one), and child of child.
        /// (two level deep).  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
        /// </summary>
        /// <param name="key">An object of <see cref="Entity"/> Instance which needs to be deep loaded. </param>
        /// <param name="deep">Deep load the current entity or not</param>
        /// <param name="deepLoadType">deep load type</param>
        /// <param name="childTypes">type of child property to load</param>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual HeSuanClient DeepLoadById(System.Int32 _id, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepLoadById");
			HeSuanClient tmpEntity;
			// GetById runs its own authorization check and transaction handling, so a caller here
			// is checked for both DeepLoadById and GetById.
			tmpEntity = GetById(_id);
			// A missing row is returned as null without attempting a deep load.
			if(tmpEntity != null)
				DeepLoad(tmpEntity, deep, deepLoadType, childTypes);

            return tmpEntity;
        }

        #endregion 

        #region Deep Load

        /// <summary>
		///		Deep Loads an instance of <see cref="Entity"/> class.  Loads all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep load.  Loads the child (many to one), and child of child.
        /// (two level deep).  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
		/// </summary>
		/// <param name="entity">An object of <see cref="Entity"/> Instance which needs to be deep loaded. </param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(HeSuanClient entity)
		{
		    // An empty childTypes with IncludeChildren loads all child properties, as the summary
		    // describes.
		    this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
		///		Deep Loads an instance of <see cref="Entity"/> class.  Loads all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep load.  Loads the child (many to one), and child of child.
        /// (two level deep).  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
		/// </summary>
		/// <param name="deep">boolean flag to load immediate children only.</param>
		/// <param name="entity">An object of <see cref="Entity"/> Instance which needs to be deep loaded. </param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(HeSuanClient entity, bool deep)
		{
		    this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads an instance of <see cref="Entity"/> class.  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
		///		Loads all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Child objects can either be loaded using "IncludeChildren" or "ExcludeChildren" settings.  
        /// Used when you want to do a complete deep load.  Loads the child (many to one), and child of child.
        /// (two level deep).  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
		/// </summary>
		/// <param name="deep">boolean flag to load immediate children only.</param>
        /// <param name="entity">An object of <see cref="Entity"/> Instance which needs to be deep loaded. </param>
		/// <param name="deepLoadType">deep load type</param>
		/// <param name="childTypes">type of child property to load</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
        public virtual void DeepLoad(HeSuanClient entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepLoad");

            TransactionManager tm = null;
            NetTiersProvider DataRepository = null;

            try
            {
                // Deep loads run inside the current transaction when one exists, but are never
                // committed here.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataRepository = ConnectionScope.Current.DataProvider;
                DataRepository.HeSuanClientProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
            catch (System.Exception ex)
            {
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		}		
	
		/// <summary>
		///		Deep Loads a collection of <see cref="Entity"/> class.  Loads all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep load.  Loads the child (many to one), and child of child.
        /// (two level deep).  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
		/// </summary>
        /// <param name="entityCollection">A collection of <see cref="Entity"/> Instance which needs to be deep loaded. </param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<HeSuanClient> entityCollection)
		{
			 ((ServiceBaseCore<HeSuanClient, HeSuanClientKey>)this).DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
		
		/// <summary>
		///		Deep Loads a collection of <see cref="Entity"/> class.  Loads all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep load.  Loads the child (many to one), and child of child.
        /// (two level deep).  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
		/// </summary>
		/// <param name="deep">boolean flag to load immediate children only.</param>
        /// <param name="entityCollection">A collection of <see cref="Entity"/> Instance which needs to be deep loaded. </param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<HeSuanClient> entityCollection, bool deep)
		{
			 ((ServiceBaseCore<HeSuanClient, HeSuanClientKey>)this).DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	

        /// <summary>
		///		Deep Loads a collection of <see cref="Entity"/> class.  Loads all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep load.  Loads the child (many to one), and child of child.
        /// (two level deep).  Optionally pass type(s) of child objects you need to load. If no properties specified, loads all (two level).
		/// </summary>
		/// <param name="deep">boolean flag to load immediate children only.</param>
        /// <param name="entityCollection">A collection of <see cref="Entity"/> Instance which needs to be deep loaded. </param>
		/// <param name="deepLoadType">deep load type</param>
		/// <param name="childTypes">type of child property to load</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public override void DeepLoad(TList<HeSuanClient> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			// Overrides the base collection deep load; the shorter overloads above cast to
			// ServiceBaseCore, and because this method is virtual they still dispatch to this
			// override.
			SecurityContext.IsAuthorized("DeepLoad");

            TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
	
            try
            {
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataRepository = ConnectionScope.Current.DataProvider;
                DataRepository.HeSuanClientProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (System.Exception ex)
            {
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		}	

		#endregion

		#endregion
		#region DeepSave Methods

        #region DeepSave

        /// <summary>
		///		Deep Saves an instance of <see cref="Entity"/> class.  Saves all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep save.  Saves the child (many to one) properties, but not the many to one 
        /// or many to many collections unless deep save is set to true.  Collections contains child of child and is saved two levels deep maximum.
        /// Optionally pass type(s) of child objects you need to save. If no properties specified, saves all (two level).
		/// </summary>
		/// <param name="entity">The instance of <see cref="Entity"/> class to save. </param>
		/// <returns><c>true</c> on succesful save. <c>false</c> if save aborted due to user cancelling the operation.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(HeSuanClient entity)
		{
		    return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}		
	
		/// <summary>
		///		Deep Saves an instance of <see cref="Entity"/> class.  Saves all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep save.  Saves the child (many to one) properties, but not the many to one 
        /// or many to many collections unless deep save is set to true.  Collections contains child of child and is saved two levels deep maximum.
        /// Optionally pass type(s) of child objects you need to save. If no properties specified, saves all (two level).
		/// </summary>
		/// <param name="entity">The instance of <see cref="Entity"/> class to save. </param>
		/// <param name="deepSaveType">deep save type</param>
		/// <param name="childTypes">type of child property to save</param>
		/// <returns><c>true</c> on succesful save. <c>false</c> if save aborted due to user cancelling the operation.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
        public override bool DeepSave(HeSuanClient entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");
            if (!entity.IsValid)
            {
                // Unlike the other validation checks, no error text is passed to the exception
                // here.
                throw new QuariDex.Entities.EntityNotValidException(entity, "DeepSave");
            }
            bool retval = false;
			bool hasTrans = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
                hasTrans = ConnectionScope.Current.HasTransaction;
                // Uses the parameterless overload of ValidateOrCreateTransaction, as Delete by id
                // does.
                tm = ConnectionScope.ValidateOrCreateTransaction();
                DataRepository = ConnectionScope.Current.DataProvider;
                // A false result can mean the save was cancelled rather than that it failed.
                retval = DataRepository.HeSuanClientProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				if (!hasTrans && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// False if the save was cancelled, or if the exception policy swallowed an error.
			return retval;			        
        }

		/// <summary>
		///		Deep Saves an collection of <see cref="Entity"/> class.  Saves all related property on <see cref="Entity"/>  and then related properties
        /// on '<see cref="Entity"/>'.  Used when you want to do a complete deep save.  Saves the child (many to one) properties, but not the many to one 
        /// or many to many collections unless deep save is set to true.  Collections contains child of child and is saved two levels deep maximum.
        /// Optionally pass type(s) of child objects you need to save. If no properties specified, saves all (two level).
		/// </summary>
		/// <param name="entityCollection">The instance of <see cref="Entity"/> class to save. </param>
		/// <returns><c>true</c> on succesful save. <c>false</c> if save aborted due to user cancelling the operation.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<HeSuanClient> entityCollection)
        {
		    return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
        }	
		
		/// <summary>
	    /// Deep Saves an collection of Entity object.
	    /// </summary>
	    /// <param name="entityCollection">The instance of <see cref="Entity"/> class to save. </param>
		/// <param name="deepSaveType">deep save type</param>
		/// <param name="childTypes">type of child property to save</param>
	    /// <returns>True if operation is successful</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
        public override bool DeepSave(TList<HeSuanClient> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
		    SecurityContext.IsAuthorized("DeepSave");		    
		    if (!entityCollection.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException(entityCollection, "DeepSave");
            }
            bool retval = false;
			bool hasTrans = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
			    hasTrans = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction();
                DataRepository = ConnectionScope.Current.DataProvider;
			    // All entities and their children are saved within one transaction, so a failure
			    // in any of them rolls back the whole batch.
			    retval= DataRepository.HeSuanClientProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				if (!hasTrans && tm != null && tm.IsOpen)
                   tm.Commit();
			}
			catch(System.Exception ex)
			{
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				   throw;
			}
			return retval;			
        }			

		#endregion

		#endregion

	}//End class
} //End namespace
