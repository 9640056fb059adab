/*
 * Exposes SaPerformance records to callers, such as data-bound UI marked by the DataObject
 * attributes, and forwards every read, write, delete and deep load to
 * ConnectionScope.Current.DataProvider.SaPerformanceProvider. Each public entry point first calls
 * the static SecurityContext.IsAuthorized with its own operation name. It then obtains a
 * TransactionManager from ConnectionScope and hands it to the provider call. Write methods commit
 * only a transaction they opened themselves, and leave one that was already active on the scope
 * for the caller to finish. On failure, every method rolls back an open transaction and asks
 * DomainUtil.HandleException under one policy name whether to rethrow; if not, it returns null,
 * false or the untouched input.
 */
namespace QuariDex.Services
{
	#region Directives

	using System;
	using System.ComponentModel;
	

	using QuariDex.Entities;
	using QuariDex.Data;
	using QuariDex.Data.Bases;
	using QuariDex.Services;

	#endregion
	
	///<summary>
	/// This class will allow you to interact with the SaPerformance objects.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaPerformanceServiceBase : ServiceBase<SaPerformance, SaPerformanceKey>
	{
	
		/// <summary>
		/// Creates a new SaPerformanceServiceBase class object.
		/// </summary>
		public SaPerformanceServiceBase()
		{
		}
		
		
		
		/// <summary>
		/// Creates a new <see cref="SaPerformance"/> Object
		/// </summary>
		///<returns></returns>
		public static SaPerformance CreateSaPerformance(int _contractId, int? _pfMan, int? _fenzi, int? _fenmu, int? _pfOperator)
		{
			// Builds an entity only in memory; nothing reaches the store until it is passed to
			// Insert or Save. PfId, which Get and Delete use as the key, is not assigned here.
			SaPerformance item = new SaPerformance();
			item.ContractId = _contractId;
			item.PfMan = _pfMan;
			item.Fenzi = _fenzi;
			item.Fenmu = _fenmu;
			item.PfOperator = _pfOperator;
			
			return item;
		}
		
		
		#region SecurityContext
		/// <summary>
		/// Static, so a single instance is shared by every SaPerformanceServiceBase object and
		/// every thread that uses this type.
		/// </summary>
		private static SecurityContext<SaPerformance> securityContext = new SecurityContext<SaPerformance>();
        
        /// <summary>
		/// SecurityContext can be used to set the role and user for the current thread.
		/// This context should be used with caution. Methods on the same thread will be executed with the 
		/// returned value until another SecurityContext is set, or if the value is null, the application environment
		/// SecurityContext will be used.
		/// </summary>
		public static SecurityContext<SaPerformance> SecurityContext
		{
			get {return securityContext;}
		}

        #endregion
		
		#region Exception
		
		/// <summary>
		/// Policy name passed to DomainUtil.HandleException in every catch block. Its result
		/// decides between rethrowing and returning a default value.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		#endregion

		#region TransactionNeededByDefault
		
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods. The parameterless overload is
		/// used instead by Delete(int, byte[]) and both full DeepSave methods.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		#endregion
		
		#region CRUD Functions for: SaPerformance
		
		/// <summary cref="GetByContractId(int)">GetByContractId</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPerformance> GetByContractId(int _contractId)
		{
			// The authorization check runs before any connection or transaction work, so a refusal
			// touches no data.
			SecurityContext.IsAuthorized("GetByContractId");
			
			TList<SaPerformance> entityList = null;
			TransactionManager tm = null;
			
			// The provider is taken from the current connection scope on each call, not cached in
			// a field, so a scope change between calls is picked up.
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                // Read methods obtain a transaction but never commit it. On success the
                // transaction is left as the scope holds it.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
				// Wraps the provider's result in a new TList rather than returning it directly.
				entityList = new TList<SaPerformance>(currentProvider.SaPerformanceProvider.GetByContractId(tm, _contractId));
							
				return entityList;
			}
			catch (Exception ex)
			{
				// The IsOpen check keeps Rollback from running on a transaction that was never
				// opened or has already ended.
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				// When HandleException returns false the exception is swallowed and the caller
				// gets null, so callers must treat null as "failed or not found".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}
			
		}

		///<summary cref="GetByContractId(System.Int32,System.Int32,System.Int32,System.Int32)">GetByContractId</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPerformance> GetByContractId(int _contractId, int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("GetByContractId");
			// Set before the try block so that a swallowed exception leaves the caller with -1,
			// not a stale or default count.
			totalCount = -1;
			
			TList<SaPerformance> entityList = null;
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{				
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// start and pageLength pass straight through; any range checking is left to the
				// provider.
				entityList = new TList<SaPerformance>(currentProvider.SaPerformanceProvider.GetByContractId(tm, _contractId, start, pageLength, out totalCount));
							
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}
			
		}
		
		/// <summary cref="Get(QuariDex.Entities.SaPerformanceKey)">Get</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaPerformance Get(QuariDex.Entities.SaPerformanceKey key)
		{
			// Uses only key.PfId, so a null key throws a NullReferenceException before any
			// authorization check.
			return GetByPfId(key.PfId);
		}

		/// <summary cref="GetByPfId(System.Int32)">GetByPfId</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPerformance GetByPfId(int _pfId)
		{
			SecurityContext.IsAuthorized("GetByPfId");
			
			SaPerformance entity = null;
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Returns the provider's entity unchanged, which may be null when no row has this
				// id.
				entity = currentProvider.SaPerformanceProvider.GetByPfId(tm, _pfId);
							
				return entity;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}			
				
		}		


		///<summary cref="GetByPfId(System.Int32,System.Int32,System.Int32,System.Int32)">GetByPfId</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPerformance GetByPfId(int _pfId, int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("GetByPfId");
			// Even though a single entity is returned, totalCount is still preset to -1 so the out
			// value is defined on a swallowed failure.
			totalCount = -1;
			
			SaPerformance entity = null;
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{				
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The paging arguments are forwarded as given to the provider's single-entity
				// lookup.
				entity = currentProvider.SaPerformanceProvider.GetByPfId(tm, _pfId, start, pageLength, out totalCount);
							
				return entity;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}
			
		}
		

		/// <summary cref="GetAll()">GetAll</summary>
		public override TList<SaPerformance> GetAll()
		{
		 
			SecurityContext.IsAuthorized("GetAll");
			TList<SaPerformance> entityList = null;
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Unlike GetByContractId, the provider's list is returned as is, without being
				// copied into a new TList.
				entityList = currentProvider.SaPerformanceProvider.GetAll(tm);
				
							
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}			
		}

		/// <summary cref="GetAll(System.Int32,System.Int32,out System.Int32)">GetAll</summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public virtual TList<SaPerformance> GetAll(int start, int pageLength, out int totalCount)
		{
		 
			SecurityContext.IsAuthorized("GetAll");
			// Preset to -1 so a failure handled by the policy still gives a defined count.
			totalCount = -1;
			TList<SaPerformance> entityList = null;
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				entityList = currentProvider.SaPerformanceProvider.GetAll(tm, start, pageLength, out totalCount);
				
							
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}			
		}
		
		/// <summary cref="GetPaged(out System.Int32)">GetPaged</summary>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public virtual TList<SaPerformance> GetPaged(out int totalCount)
		{
			// Null filter and order with start 0 and pageLength int.MaxValue request every row in
			// one page.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary cref="GetPaged(System.Int32,System.Int32,out System.Int32)">GetPaged</summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public virtual TList<SaPerformance> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses select every row in the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary cref="GetPaged(System.String,System.String,System.Int32,System.Int32,out System.Int32)">GetPaged</summary>
		public override TList<SaPerformance> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// The two shorter GetPaged overloads and GetTotalItems all end here, so this is the
			// single place the paged query is authorized as "GetPaged".
			totalCount = -1;
			TList<SaPerformance> entityList = null;
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// whereClause and orderBy are handed to the provider as raw strings with no
				// checking in this layer.
				entityList = currentProvider.SaPerformanceProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
							
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}			
		}
		
		
		
				/// <summary cref="GetTotalItems(System.String,out System.Int32)">GetTotalItems</summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
		
			// Runs the full paged query over every row and discards the list, keeping only the
			// count. The same number is written to the out parameter and returned, and it is -1 if
			// the query failed and the exception was swallowed.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
	
		/// <summary cref="Find(System.String)">Find</summary>
		public virtual TList<SaPerformance> Find(string whereClause)
		{
			
			SecurityContext.IsAuthorized("Find");
			
			TList<SaPerformance> entityList = null;
			
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Unpaged variant: every row the provider matches for whereClause is returned in
				// one list.
				entityList = currentProvider.SaPerformanceProvider.Find(tm, whereClause);
				
							
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}			
				
		}
		
		/// <summary cref="Find(System.String,System.Int32,System.Int32,out System.Int32)">Find</summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<SaPerformance> Find(string whereClause, int start, int pageLength, out int totalCount)
		{			
			
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			
			TList<SaPerformance> entityList = null;
			
			TransactionManager tm = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// totalCount reports all matching rows, while the returned list holds only the
				// requested page.
				entityList = currentProvider.SaPerformanceProvider.Find(tm, whereClause, start, pageLength, out totalCount);
				
							
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
				
			}			
				
		}
		
		/// <summary cref="Find(QuariDex.Data.IFilterParameterCollection)">Find</summary>
		public virtual TList<SaPerformance> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the Find(parameters, string) overload. A bare null would
			// match both that and the ISortColumnCollection overload, and the compiler would
			// reject the call as ambiguous.
			return Find(parameters, (string)null );
		}
		
		/// <summary cref="Find(QuariDex.Data.IFilterParameterCollection,QuariDex.Data.ISortColumnCollection)">Find</summary>
		public virtual TList<SaPerformance> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must be non-null because ToString is called on it directly. Its text
			// becomes the order-by string for the overload below.
			return Find(parameters, sortColumns.ToString());
		}		
		
		/// <summary cref="Find(QuariDex.Data.IFilterParameterCollection,System.String)">Find</summary>
		public virtual TList<SaPerformance> Find(IFilterParameterCollection parameters, string orderBy)
		{
			
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaPerformance> entityList = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The parameter collection and order string go to the provider together; a null
				// orderBy leaves ordering to the provider.
				entityList = currentProvider.SaPerformanceProvider.Find(tm, parameters, orderBy);
				
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; 
				return null;
			}

		}
		
		
		/// <summary cref="Find(QuariDex.Data.IFilterParameterCollection, QuariDex.Data.ISortColumnCollection, System.Int32, System.Int32, out System.Int32)">Find</summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public virtual TList<SaPerformance> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same conversion as the unpaged variant: the sort collection's ToString text serves
			// as orderBy, and the out count is passed straight through.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary cref="Find(QuariDex.Data.IFilterParameterCollection,System.String,System.Int32,System.Int32,out System.Int32)">Find</summary>
		public virtual TList<SaPerformance> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager tm = null;
			TList<SaPerformance> entityList = null;
			
			NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// count is preset to -1 above, so it stays -1 when the provider call throws and
				// the policy swallows the exception.
				entityList = currentProvider.SaPerformanceProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
				
				return entityList;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
            
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
					return null;
			}

		}

		#region Insert Methods
			
		/// <summary cref="Insert(QuariDex.Entities.SaPerformance)">Insert</summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPerformance entity)
		{
			// Authorization precedes validation, so an unauthorized caller learns nothing about
			// whether the entity is valid.
			SecurityContext.IsAuthorized("Insert");
			
			// An invalid entity throws EntityNotValidException carrying entity.Error before any
			// transaction is opened, and this exception does not pass through HandleException.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool result = false;
			bool hasChanges = false;
			TransactionManager tm = null;
			
			try
			{
				// Records whether a transaction was already active before
				// ValidateOrCreateTransaction runs. That ordering is what lets the commit below
				// tell an outer transaction from one opened here.
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// result holds the provider's success flag. It stays false if the provider throws
				// and the policy swallows the exception.
				result = currentProvider.SaPerformanceProvider.Insert(tm, entity);
									
				// Commits only when no transaction existed on entry. Inside an outer transaction
				// the insert stays pending until that transaction's owner commits.
				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				// Rolls back whatever transaction is open on tm. This includes an outer one that
				// was active on entry.
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns false both when the provider reports failure and when an exception was
			// swallowed.
			return result;
		}
		
		/// <summary cref="Insert(QuariDex.Entities.TList`1)">Insert</summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaPerformance> Insert(TList<SaPerformance> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The collection's IsValid is checked as a whole, and DomainUtil.GetErrorsFromList
			// gathers the messages into the exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException( entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasChanges = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored. The method reports back only through the
				// collection object it was given.
				currentProvider.SaPerformanceProvider.Insert(tm, entityCollection);
                				
				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}			
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the same collection instance that was passed in, including after a swallowed
			// failure, so the return value alone does not show success.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary cref="Update(QuariDex.Entities.SaPerformance)">Update</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPerformance entity)
		{
		SecurityContext.IsAuthorized("Update");
			
            // Validation happens before any transaction work, so an invalid entity never causes a
            // rollback.
            if (!entity.IsValid)
            {
                throw new EntityNotValidException( entity, "Update", entity.Error);
            }
			bool result = false;
			bool hasChanges = false;
			TransactionManager tm = null;
			
			
			try
			{
				// Captured before the transaction is created, for the same commit-ownership test
				// used by Insert.
				hasChanges = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				result = currentProvider.SaPerformanceProvider.Update(tm, entity);
					
				// Only a transaction created by this call is committed here.
				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// False means either the provider reported no update or an exception was handled
			// without rethrow.
			return result;
		}
		
		/// <summary cref="Update(QuariDex.Entities.TList`1)">Update</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPerformance> Update(TList<SaPerformance> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException( entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasChanges = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// As with Insert, the provider's return value is dropped and the input collection
				// is returned below.
				currentProvider.SaPerformanceProvider.Update(tm, entityCollection);

				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}			
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same instance comes back whether the update succeeded or failed quietly.
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary cref="Save(QuariDex.Entities.SaPerformance)">Save</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPerformance Save(SaPerformance entity)
		{
		
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
			{
				throw new EntityNotValidException( entity, "Save", entity.Error);
			}
			bool hasChanges = false;
			TransactionManager tm = null;
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// The provider decides whether Save inserts, updates or deletes. This layer only
				// wraps the call in the transaction and error handling.
				currentProvider.SaPerformanceProvider.Save(tm, entity);
				
				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the entity it was given, not a reloaded copy. Any changes the provider makes
			// to it are visible because it is the same object.
			return entity;
		}
		
		/// <summary cref="Save(QuariDex.Entities.TList`1)">Save</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPerformance> Save(TList<SaPerformance> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException( entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasChanges = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The whole collection is saved through one TransactionManager, so when this
				// method opened the transaction, one commit covers every item.
				currentProvider.SaPerformanceProvider.Save(tm, entityCollection);

				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}			
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods
		
		/// <summary cref="Delete(QuariDex.Entities.SaPerformance)">Delete</summary>
		/// <remarks>Deletes based on primary key(s)</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPerformance entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even deletes require a valid entity, so an entity that fails its own validation
			// cannot be deleted through this overload.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException( entity, "Delete", entity.Error);
			}
			bool result = false;
			bool hasChanges = false;
			TransactionManager tm = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider decides how the row is matched; the remarks on this method state
				// that deletion goes by primary key.
				result = currentProvider.SaPerformanceProvider.Delete(tm, entity);
				
				if (!hasChanges && (tm !=null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary cref="Delete(QuariDex.Entities.TList`1)">Delete</summary>
		/// <remarks>Supports only BLL transactions. Deletes based on primary key(s)</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaPerformance> Delete(TList<SaPerformance> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException( entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasChanges = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Every item goes through one provider call under one transaction, which this
				// method commits only if it created it.
				currentProvider.SaPerformanceProvider.Delete(tm, entityCollection);

				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}			
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary cref="Delete(QuariDex.Entities.SaPerformanceKey)">Delete</summary>
		public bool Delete(SaPerformanceKey key)
		{
			// Pulls PfId from the key and the TimeStamp from the key's attached entity. When no
			// entity is attached, an empty byte array is passed in place of a timestamp, and a
			// null key throws before authorization.
			return Delete(key.PfId, key.Entity == null ? new byte[0] : key.Entity.TimeStamp);
		}
		
		
		/// <summary cref="Delete(System.Int32,System.Byte[])">Delete</summary>
		/// <remarks>Deletes based on primary key(s)</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _pfId, byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool hasChanges = false;
			TransactionManager tm = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                // Calls the parameterless ValidateOrCreateTransaction overload rather than passing
                // noTranByDefault as the other deletes do.
                tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Both the id and the timestamp bytes are handed to the provider as given.
				result = currentProvider.SaPerformanceProvider.Delete(tm, _pfId, _timeStamp);
	
				if (!hasChanges && (tm !=null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// False covers both a delete the provider reported as failed and an exception the
			// policy swallowed.
			return result;
		}
			
		#endregion
		
		#region Custom DeepLoad Methods
				// DeepLoad By function including Type Filters
		
		/// <summary cref="DeepLoadByPfId(System.Int32,System.Boolean,QuariDex.Data.DeepLoadType,System.Type[])">DeepLoadByPfId</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaPerformance DeepLoadByPfId(int _pfId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			
			SecurityContext.IsAuthorized("DeepLoadByPfId");
			
			bool hasChanges = ConnectionScope.Current.HasTransaction; 
			// GetByPfId runs its own authorization check and transaction handling, so this call is
			// authorized twice, as "DeepLoadByPfId" and "GetByPfId".
			QuariDex.Entities.SaPerformance entity = GetByPfId(_pfId);
			
			// A missing row or a swallowed lookup failure yields null. In that case DeepLoad is
			// skipped and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		#endregion DeepLoad

		#region DeepLoad Methods

				/// <summary cref="DeepLoad(Entity)">DeepLoad</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaPerformance entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary cref="DeepLoad(Entity,System.Boolean)">DeepLoad</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaPerformance entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary cref="DeepLoad(Entity,System.Boolean,QuariDex.Data.DeepLoadType,System.Type[])">DeepLoad</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaPerformance entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			// create a temporary transaction
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// DeepLoad only reads, so there is no commit step on success.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
                // deep, deepLoadType and childTypes pass through unchanged. The shorter overloads
                // fill them with false, IncludeChildren and Type.EmptyTypes.
                currentProvider.SaPerformanceProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
				// no exceptions
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;				
			}
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary cref="DeepLoad(T,System.Boolean,QuariDex.Data.DeepLoadType,System.Type[])">DeepLoad</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPerformance> entityCollection)
		{
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary cref="DeepLoad(T,System.Boolean,QuariDex.Data.DeepLoadType,System.Type[])">DeepLoad</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPerformance> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary cref="DeepLoad(T,System.Boolean,QuariDex.Data.DeepLoadType,System.Type[])">DeepLoad</summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPerformance> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			// create a temporary transaction
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// Same transaction handling as the single-entity DeepLoad: obtained, used, and
				// rolled back only on failure.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
                // Children are loaded into the entities already in the collection; nothing is
                // returned, so results are seen only through those objects.
                currentProvider.SaPerformanceProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
				// no exceptions
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
			
				if (DomainUtil.HandleException(ex,layerExceptionPolicy)) throw;				
			}
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary cref="DeepSave(Entity)">DeepSave</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPerformance entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary cref="DeepSave(Entity,QuariDex.Data.DeepSaveType,System.Type[])">DeepSave</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaPerformance entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Insert and Update, the exception carries no error text from entity.Error.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool hasChanges = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                // Uses the parameterless ValidateOrCreateTransaction overload, as Delete(int,
                // byte[]) does.
                tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider saves the entity and, depending on deepSaveType and childTypes, its
				// related children. The one-argument overload sends IncludeChildren with
				// Type.EmptyTypes.
				result = currentProvider.SaPerformanceProvider.DeepSave(tm, entity, deepSaveType, childTypes);
	
				if (!hasChanges && (tm !=null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex,layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary cref="DeepSave(T)">DeepSaveCollection</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPerformance> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary cref="DeepSave(T,QuariDex.Data.DeepSaveType,System.Type[])">DeepSaveCollection</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPerformance> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// The whole collection must pass IsValid; no per-item error list is attached to
				// the exception here.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasChanges = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasChanges = ConnectionScope.Current.HasTransaction; 
                tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// All entities and their chosen children are saved under the single transaction
				// obtained above.
				result = currentProvider.SaPerformanceProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
	
				if (!hasChanges && (tm != null) && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex,layerExceptionPolicy)) throw;
			}
			
			// The provider's result is returned only if no exception occurred. After a swallowed
			// failure it stays false.
			return result;
		}
		#endregion

		#endregion
	}
}
