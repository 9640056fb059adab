#region
using System;
using System.Data;

using QuariDex.Data;
using QuariDex.Entities;
#endregion
namespace QuariDex.Services
{
	///<summary>
	/// Provides the service-layer operations for the 'SA_BuildingPriceGroup' table.
	///</summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SaBuildingPriceGroupServiceBase : ServiceBase<SaBuildingPriceGroup, SaBuildingPriceGroupKey>
	{	
	
		#region Convenience Methods
		/// <summary>
		/// Builds an unsaved entity from the three column values; nothing is validated or written
		/// here, so the caller must still pass it to Insert or Save.
		/// </summary>
		public static SaBuildingPriceGroup CreateSaBuildingPriceGroup(int _bpgId, int _projectId, string _bpgGroupName)
		{
			SaBuildingPriceGroup Item = new SaBuildingPriceGroup();
			Item.BpgId = _bpgId;
			Item.ProjectId = _projectId;
			Item.BpgGroupName = _bpgGroupName;
			return Item;			
		}
		#endregion
		
		/// <summary>
		/// One security context is shared by every instance and thread, because the field is
		/// static; each public operation first asks it whether the named action is allowed.
		/// </summary>
		private static SecurityContext<SaBuildingPriceGroup> securityContext = new SecurityContext<SaBuildingPriceGroup>();
		/// <summary>
		/// Name of the exception-handling policy every catch block passes to
		/// DomainUtil.HandleException; it must match a policy configured for the Enterprise Library
		/// exception block.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; being false, it asks for a
		/// transaction to be used rather than skipped.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#region Public Properties			
		public static SecurityContext<SaBuildingPriceGroup> SecurityContext { get { return securityContext; } }		
		#endregion
		#region Getting Version Info
		
		#region GetByProjectId
		/// <summary>
		///	Gets the rows from the DataSource via the ProjectId index.
		/// </summary>
		/// <returns>Returns a TList of SaBuildingPriceGroup objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
        public virtual TList<SaBuildingPriceGroup> GetByProjectId(int _projectId)
        {
        	// The action name passed here is the one checked against the security configuration;
        	// renaming it changes which rule applies.
        	SecurityContext.IsAuthorized("GetByProjectId");		
			TList<SaBuildingPriceGroup> tmp = null;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                // Joins the ambient transaction of the current ConnectionScope if one exists,
                // otherwise opens one, so the read sees the same uncommitted data as the caller.
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
                		
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instead of the provider's instance.
				tmp = new TList<SaBuildingPriceGroup>(Provider.SaBuildingPriceGroupProvider.GetByProjectId(tm, _projectId));
				return tmp;
			}
			catch(System.Exception exp)
			{
                // Rollback runs before the exception policy so that the connection is never left
                // with an open transaction, whatever the policy then decides.
                if (tm!=null && tm.IsOpen) tm.Rollback();
                // HandleException returns true when the policy asks for a rethrow; `throw;` keeps
                // the original stack trace.
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            // Reached only when the policy swallowed the exception, so callers must treat null as
            // "failed", not as "no rows".
            return null;			
        }
		#endregion
		
				
		#region GetByProjectId
		/// <summary>
		///	Gets a page of rows from the DataSource via the ProjectId index.
		/// </summary>
		/// <returns>Returns an TList of SaBuildingPriceGroup object.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaBuildingPriceGroup> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
        	SecurityContext.IsAuthorized("GetByProjectId");		
			// Preset to -1 so that a caller reading totalCount after a swallowed exception can
			// tell that no count was produced.
			totalCount = -1;
			TList<SaBuildingPriceGroup> tmp = null;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
                				
				// start and pageLength are passed straight to the provider; their base and range
				// are whatever that provider accepts.
				tmp = new TList<SaBuildingPriceGroup>(Provider.SaBuildingPriceGroupProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            // Null here means the policy swallowed a failure; totalCount then stays -1.
            return null;			
			
		}
		#endregion
				
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">A SaBuildingPriceGroupKey key.</param>
		/// <returns>Returns an SaBuildingPriceGroup instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaBuildingPriceGroup Get(SaBuildingPriceGroupKey key)
		{
			// Only BpgId is read from the key, so a null key raises NullReferenceException before
			// any authorization check.
			return GetByBpgId(key.BpgId);
		}
				
		#region GetByBpgId
		/// <summary>
		///	Gets a row from the DataSource via the BpgId Index or Unique key.
		/// </summary>
		/// <returns>Returns an SaBuildingPriceGroup object.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
        public virtual SaBuildingPriceGroup GetByBpgId(int _bpgId)
        {
        	SecurityContext.IsAuthorized("GetByBpgId");		
			SaBuildingPriceGroup tmp = null;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
                		
				// The provider returns the row for this id; the method returns whatever it gives,
				// including null when no row matches.
				tmp = Provider.SaBuildingPriceGroupProvider.GetByBpgId(tm, _bpgId);
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            // Null is returned both when no row exists and when the exception policy swallowed an
            // error.
            return null;			
        }
		#endregion
		
				
		#region GetByBpgId
		/// <summary>
		///	Gets a row from the DataSource via the BpgId Index or Unique key.
		/// </summary>
		/// <returns>Returns an SaBuildingPriceGroup object.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaBuildingPriceGroup GetByBpgId(int _bpgId, int start, int pageLength, out int totalCount)
		{
        	SecurityContext.IsAuthorized("GetByBpgId");		
			// Set before the try so the out parameter is always assigned, even on the early-return
			// path after a swallowed exception.
			totalCount = -1;
			SaBuildingPriceGroup tmp = null;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
                				
				// Paging arguments are forwarded for a lookup that returns a single entity.
				tmp = Provider.SaBuildingPriceGroupProvider.GetByBpgId(tm, _bpgId, start, pageLength, out totalCount);
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            return null;			
			
		}
		#endregion
		#endregion
		
		#region Find
		#region Find
		///<summary>
		/// Returns rows from the DataSource matching the where clause.
		///</summary>
		///<param name="whereClause">The where clause of the query.</param>
		///<returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>  
		public virtual TList<SaBuildingPriceGroup> Find(string whereClause)
		{
			// Every Find overload checks the same "Find" action, so one rule governs all search
			// forms.
			SecurityContext.IsAuthorized("Find");
			TList<SaBuildingPriceGroup> tmp = null;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// whereClause goes to the provider unchanged; its syntax and any quoting are left
				// to the caller and the provider.
				tmp = Provider.SaBuildingPriceGroupProvider.Find(tm, whereClause);
                return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            return null;			
		}

		///<summary>
		/// Returns a page of rows from the DataSource matching the where clause.
		///</summary>
		///<returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>  
		public override TList<SaBuildingPriceGroup> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 marks "no count" if the call fails and the failure is swallowed.
			totalCount = -1;
			TList<SaBuildingPriceGroup> tmp = null;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// The page and the total number of matches come back together from one provider
				// call.
				tmp = Provider.SaBuildingPriceGroupProvider.Find(tm, whereClause, start, pageLength, out totalCount);
                return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            return null;			
		}
		#endregion Find
		
	
		#region Find With Parameters
		///<summary>
		/// <para>The Find method handles simple parameter-based queries 
		/// that are typically equality-based searches.</para>
		///</summary>
		///<param name="parameters">A collection of <see cref="IFilterParameter">filter params</see>.</param>
		///<returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>  
		public virtual TList<SaBuildingPriceGroup> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload, so the search runs with no ordering.
			return Find(parameters, (string)null);
		}

		///<summary>
		/// <para>The Find method handles simple parameter-based queries 
		/// that are typically equality-based searches.</para>
		///</summary>
		///<param name="parameters">A collection of <see cref="IFilterParameter">filter params</see>.</param>
		///<param name="sortColumns">The columns to sort by.</param>
		///<returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>  
		public virtual TList<SaBuildingPriceGroup> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is not checked for null; a null collection throws here, before
			// authorization.
			return Find(parameters, sortColumns.ToString());
		}

		///<summary>
		/// <para>The Find method handles simple parameter-based queries 
		/// that are typically equality-based searches.</para>
		///</summary>
		///<param name="parameters">A collection of <see cref="IFilterParameter">filter params</see>.</param>
		///<returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>
		public virtual TList<SaBuildingPriceGroup> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The ordering string is passed through unchanged; null means no explicit ordering.
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaBuildingPriceGroup> tmp = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// Parameters are handed to the provider as a collection, so their values are not
				// placed into the query text here.
				tmp = Provider.SaBuildingPriceGroupProvider.Find(tm, parameters, orderBy);
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
                // Null signals a failure that the exception policy chose not to rethrow.
                return null;			
		}
		#endregion FindByParameters
		
		#region Find With Parameters with Paging
		///<summary>
		/// <para>The Find method handles simple parameter-based queries 
		/// that are typically equality-based searches.</para>
		///</summary>
		///<param name="parameters">A collection of <see cref="IFilterParameter">filter params</see>.</param>
		///<returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>
		public virtual TList<SaBuildingPriceGroup> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			 // As in the unpaged form, a null sortColumns throws before any check runs.
			 return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		///<summary>
		/// <para>The Find method handles simple parameter-based queries 
		/// that are typically equality-based searches.</para>
		///</summary>
		///<param name="parameters">A collection of <see cref="IFilterParameter">filter params</see>.</param>
		///<returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>
		public virtual TList<SaBuildingPriceGroup> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count starts at -1 so it is defined on every exit path.
			count = -1;

			TransactionManager tm = null;
			TList<SaBuildingPriceGroup> tmp = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// count receives the total number of matching rows from the provider, not the size
				// of the returned page.
				tmp = Provider.SaBuildingPriceGroupProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			
            // Reached only after a swallowed exception; count is still -1.
            return null;			
		}
		#endregion FindByParameters		
		#endregion
		
		#region GetAll
		///<summary>
		///	Gets All row from the DataSource.
		/// </summary>
		///<returns>
		///	Returns a typed collection of SaBuildingPriceGroup objects.
		///</returns>
		public override TList<SaBuildingPriceGroup> GetAll()
		{
			// GetAll has its own security action, separate from Find and GetPaged.
			SecurityContext.IsAuthorized("GetAll");			
			TransactionManager tm = null;
			
			TList<SaBuildingPriceGroup> tmp = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;

			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// Returns every row of the table in one list, with no paging.
				tmp = Provider.SaBuildingPriceGroupProvider.GetAll(tm);
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            return null;			
		}
		#endregion

		#region Paged
		/// <summary>
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of SaBuildingPriceGroup objects.</returns>
		public virtual TList<SaBuildingPriceGroup> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");			
			// Stays -1 unless the provider call completes.
			totalCount = -1;

			TransactionManager tm = null;
			TList<SaBuildingPriceGroup> tmp = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
                				
				// totalCount is the full row count; the list holds at most pageLength rows.
				tmp = Provider.SaBuildingPriceGroupProvider.GetAll(tm, start, pageLength, out totalCount);
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            return null;			
		}

		/// <summary>
		/// Start 0 and length int.MaxValue ask for every row in one page, while still filling
		/// totalCount.
		/// </summary>
		public virtual TList<SaBuildingPriceGroup> GetPaged(out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default ordering.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// No filter and no ordering; only the window is chosen by the caller.
		/// </summary>
		public virtual TList<SaBuildingPriceGroup> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Delegates so that the authorization and transaction handling live in one place.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		public override TList<SaBuildingPriceGroup> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");			
			// -1 is left in place when the exception policy swallows a failure.
			totalCount = -1;
			TransactionManager tm = null;
			TList<SaBuildingPriceGroup> tmp = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy go to the provider as given.
				tmp = Provider.SaBuildingPriceGroupProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
				return tmp;
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            return null;			
		}
		
		/// <summary>
		/// 	Retrieves the total record count from a where clause.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			
			// Counting is done by fetching every matching row in one page, so the cost grows with
			// the number of matches; the rows are discarded.
			this.GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// The same value is returned and written to the out parameter; it is -1 if the query
			// failed and the failure was swallowed.
			return totalCount;
		}
		#endregion

		#region Insert
		/// <summary>
		/// Inserts a SaBuildingPriceGroup object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroup object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaBuildingPriceGroup entity)
		{
			// Authorization runs before validation, so an unauthorized caller never gets
			// validation messages.
			SecurityContext.IsAuthorized("Insert");
			
			// Validation is done in memory before any connection or transaction is opened; the
			// failure is thrown directly and does not go through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool result = false;
			bool isNested = false;
			TransactionManager tm = null;
			try
			{
				// Must be read before ValidateOrCreateTransaction; afterwards a transaction always
				// exists and an outer one could no longer be told apart.
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider Provider = ConnectionScope.Current.DataProvider;
				
				result = Provider.SaBuildingPriceGroupProvider.Insert(tm, entity);
				
				// Commits only a transaction this call opened; inside an outer transaction the
				// owner of that transaction commits or rolls back.
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                // Rollback runs even when nested, so a failure here also ends the outer
                // transaction.
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// False when the provider reported failure or when a swallowed exception stopped the
			// call.
			return result;
		}
		
		/// <summary>
		/// Inserts a collection of SaBuildingPriceGroup objects into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>Returns the inserted collection.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaBuildingPriceGroup> Insert(TList<SaBuildingPriceGroup> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is rejected if any entity is invalid, and the message gathers
			// the errors of every invalid entity.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaBuildingPriceGroup>(entityCollection));
			}
			
			bool isNested = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
				// Read before the transaction is created, so this call knows whether it owns the
				// commit.
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// All entities are inserted in one transaction, so without an outer transaction
				// they are committed together or rolled back together.
				Provider.SaBuildingPriceGroupProvider.Insert(tm, entityCollection);
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// The same collection is returned even when a failure was swallowed, so the return
			// value does not prove success.
			return entityCollection;
		}
		#endregion

		#region Update
		/// <summary>
		/// Updates a SaBuildingPriceGroup object in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroup object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaBuildingPriceGroup entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Invalid entities are rejected before the database is touched.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool result = false;
			bool isNested = false;
			TransactionManager tm = null;
			try
			{
				// Has to be taken before ValidateOrCreateTransaction, which would otherwise always
				// report a transaction.
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider Provider = ConnectionScope.Current.DataProvider;
				
				result = Provider.SaBuildingPriceGroupProvider.Update(tm, entity);
				
				// Only the transaction's creator commits; a nested call leaves the commit to its
				// caller.
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// False can mean the provider updated nothing or that an exception was swallowed.
			return result;
		}
		
		/// <summary>
		/// Updates a collection of SaBuildingPriceGroup objects in the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to update.</param>
		/// <returns>Returns the updated collection.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaBuildingPriceGroup> Update(TList<SaBuildingPriceGroup> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid entity blocks the update of the whole collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaBuildingPriceGroup>(entityCollection));
			}
			
			bool isNested = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// The provider's result for the collection is not kept; success is known only by
				// the absence of an exception.
				Provider.SaBuildingPriceGroupProvider.Update(tm, entityCollection);
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// Returned unchanged even after a swallowed failure.
			return entityCollection;
		}
		#endregion

		#region Save
		/// <summary>
		/// Saves a SaBuildingPriceGroup object to the datasource using a transaction.
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroup object to save.</param>
		/// <returns>Returns the saved entity.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaBuildingPriceGroup Save(SaBuildingPriceGroup entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save is validated like Insert and Update before any transaction starts.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool isNested = false;
			TransactionManager tm = null;
			try
			{
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider Provider = ConnectionScope.Current.DataProvider;
				
				// The provider decides from the entity's state what to write; the entity is
				// changed in place and returned below.
				Provider.SaBuildingPriceGroupProvider.Save(tm, entity);
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// The entity is returned whether or not the save succeeded, if the failure was
			// swallowed.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of SaBuildingPriceGroup objects to the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <returns>Returns the saved collection.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaBuildingPriceGroup> Save(TList<SaBuildingPriceGroup> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// All entities must be valid before any is saved.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaBuildingPriceGroup>(entityCollection));
			}
			
			bool isNested = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// Saved in one transaction; without an outer one the batch commits or rolls back
				// as a whole.
				Provider.SaBuildingPriceGroupProvider.Save(tm, entityCollection);
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes a SaBuildingPriceGroup object from the datasource using a transaction.
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroup object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaBuildingPriceGroup entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass validation, so an entity that fails its
			// rules cannot be deleted through this overload; Delete(int) has no such check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool result = false;
			bool isNested = false;
			TransactionManager tm = null;
			try
			{
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider Provider = ConnectionScope.Current.DataProvider;
				
				// False means the provider reported that nothing was deleted.
				result = Provider.SaBuildingPriceGroupProvider.Delete(tm, entity);
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deletes a collection of SaBuildingPriceGroup objects from the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaBuildingPriceGroup> Delete(TList<SaBuildingPriceGroup> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// The whole collection is validated first, as for the other batch writes.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaBuildingPriceGroup>(entityCollection));
			}
			
			bool isNested = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
				isNested = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
				
				// Deletes the collection in one transaction; the return value holds no result.
				Provider.SaBuildingPriceGroupProvider.Delete(tm, entityCollection);
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">A SaBuildingPriceGroupKey key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(SaBuildingPriceGroupKey key)
		{
			// Only BpgId is used; a null key throws before authorization.
			return Delete(key.BpgId);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource by its BpgId using a transaction.
		/// </summary>
		/// <param name="_bpgId">The primary key value.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(int _bpgId)
		{
			// No entity exists here, so this overload does no validation.
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			bool isNested = false;
			TransactionManager tm = null;
			try
			{
				isNested = ConnectionScope.Current.HasTransaction;
                // The parameterless overload is called here instead of passing noTranByDefault, so
                // its transaction default is whatever that overload chooses.
                tm = ConnectionScope.ValidateOrCreateTransaction();
                QuariDex.Data.Bases.NetTiersProvider Provider = ConnectionScope.Current.DataProvider;
				
				// Deletes by id alone; the result tells whether the provider reported a row
				// deleted.
				result = Provider.SaBuildingPriceGroupProvider.Delete(tm, _bpgId);
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return result;
		}
		#endregion

		#region DataSet Methods
		#region DEEP LOADS

		#region DeepLoadByBpgId
		/// <summary>
		/// Deep Loads the object using the key. The entire object hierarchy will be loaded with each call.
		/// </summary>
		/// <param name="_bpgId">The primary key of the row to be retrieved</param>
		/// <param name="deep">Flag indicating whether to load all child objects</param>
		/// <param name="deepLoadType">The type of Load Operation</param>
		/// <param name="childTypes">Types of the child objects to load</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaBuildingPriceGroup DeepLoadByBpgId(int _bpgId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByBpgId");
			// The value is read but never used.
			bool b = ConnectionScope.Current.HasTransaction;			
			// GetByBpgId does its own authorization and transaction handling, so a caller needs
			// both the DeepLoadByBpgId and GetByBpgId rights.
			SaBuildingPriceGroup tmp = GetByBpgId(_bpgId);
			
			// When no row matches, null is returned and no deep load is tried.
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
				
			return tmp;
		}
		#endregion

		#region Deep Load By Collections		
		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <param name="entity">The entity.</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaBuildingPriceGroup entity)
		{
			// Not deep, include children, no child types: loads only the direct relations the
			// provider selects by default.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Flag indicating whether to load all child objects</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaBuildingPriceGroup entity, bool deep)
		{
			// An empty type array leaves the choice of children to the provider and deepLoadType.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Loads the entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Flag indicating whether to load all child objects</param>
		/// <param name="deepLoadType">The type of Load Operation</param>
		/// <param name="childTypes">Types of the child objects to load</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaBuildingPriceGroup entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The deep load opens or joins a transaction but never commits it; it only reads.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;			
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
                
				// Deep load using the method on the entity provider
				Provider.SaBuildingPriceGroupProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception exp)
			{
                // On failure the transaction is rolled back, including an outer one that this call
                // only joined.
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
		}

		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaBuildingPriceGroup> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every entity in the list.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">Flag indicating whether to load all child objects</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaBuildingPriceGroup> entityCollection, bool deep)
		{
			// Only the depth flag changes; the load type and child types stay default.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">Flag indicating whether to load all child objects</param>
		/// <param name="deepLoadType">The type of Load Operation</param>
		/// <param name="childTypes">Types of the child objects to load</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaBuildingPriceGroup> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The collection form uses the same "DeepLoad" action as the single-entity form.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;			
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(SaBuildingPriceGroupServiceBase.noTranByDefault);
                Provider = ConnectionScope.Current.DataProvider;
                
				// Deep load using the method on the entity provider
				Provider.SaBuildingPriceGroupProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
		}	
		#endregion

		#endregion
		#region DEEP SAVE
		/// <summary>
		/// Deep Save the entire object graph of the SaBuildingPriceGroup object with criteria based of the child 
		/// Type property array
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroup instance</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaBuildingPriceGroup entity)
		{
			// Defaults to including children with no type filter; the provider decides which
			// children that covers.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Save the entire object graph of the SaBuildingPriceGroup object with criteria based of the child 
		/// Type property array
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaBuildingPriceGroup instance</param>
		/// <param name="deepSaveType">The type of DeepSave Operation</param>
		/// <param name="childTypes">Array of Types that correspond to the Child property objects between the SaBuildingPriceGroup object hierarchy that you want to save.</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaBuildingPriceGroup entity, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Authorization comes before validation, as in the other writes.
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Save, this exception carries no error text from the entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool _retVal = false;
			// Read outside the try and before the transaction is created, so ownership of the
			// commit is known.
			bool isNested = ConnectionScope.Current.HasTransaction;
			TransactionManager tm = null;			
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                // The parameterless overload is used, so noTranByDefault has no effect on deep
                // saves.
                tm = ConnectionScope.ValidateOrCreateTransaction();
                Provider = ConnectionScope.Current.DataProvider;
				
				// call the method on the entity provider					
				_retVal = Provider.SaBuildingPriceGroupProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// Commits only when this call opened the transaction.
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}

				return _retVal;					
				
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            // False here means a failure occurred and the exception policy swallowed it.
            return false;			
		}

		/// <summary>
		/// Deep Saves the object.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaBuildingPriceGroup> entityCollection)
		{
			// Default deep save for each entity in the list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaBuildingPriceGroup object with criteria based of the child 
		/// Type property array
		/// </summary>
		/// <param name="entityCollection">QuariDex.Entities.SaBuildingPriceGroup instance</param>
		/// <param name="deepSaveType">The type of DeepSave Operation</param>
		/// <param name="childTypes">Array of Types that correspond to the Child property objects between the SaBuildingPriceGroup object hierarchy that you want to save.</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaBuildingPriceGroup> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			SecurityContext.IsAuthorized("DeepSave");
			// One invalid entity stops the whole deep save; no error text is attached.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool _retVal = false;
			// Taken before the transaction exists so the commit is left to an outer owner.
			bool isNested = ConnectionScope.Current.HasTransaction;
			TransactionManager tm = null;			
			QuariDex.Data.Bases.NetTiersProvider Provider = null;
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction();
                Provider = ConnectionScope.Current.DataProvider;
				
				// call the method on the entity provider
				_retVal = Provider.SaBuildingPriceGroupProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);	
				
				if (!isNested && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}

				return _retVal;					
				
			}
			catch(System.Exception exp)
			{
                if (tm!=null && tm.IsOpen) tm.Rollback();
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
            // Reached only after a swallowed exception; callers cannot tell it from a provider
            // result of false.
            return false;			
		}
		#endregion
		
		
		#endregion

		#endregion
	} // end class
} // end namespace
