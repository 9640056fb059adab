#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
#endregion

namespace QuariDex.Services
{
	///<summary>
	///An object representation of the 'sa_room_attach' table. [No description found the table defintion]
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaRoomAttachServiceBase : ServiceBase<SaRoomAttach, SaRoomAttachKey>
	{	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SaRoomAttachServiceBase"/> class.
		/// </summary>
		public SaRoomAttachServiceBase() : base() {}
		#endregion Constructors
		#region Factory Methods

        /// <summary>
        /// 	Creates a new <see cref="SaRoomAttach"/> instance.
        /// </summary>
        /// <param name="_masterRoomId">主房室-房室ID. </param>
        /// <param name="_attachRoomId">附属房室-房室ID. </param>
		public static SaRoomAttach CreateSaRoomAttach(System.Int32 _masterRoomId, System.Int32 _attachRoomId)
		{
			// Only the two room ids are set. Id and every other field keep their defaults until
			// the entity is inserted or loaded.
			SaRoomAttach entity = new SaRoomAttach();
			entity.MasterRoomId = _masterRoomId;
			entity.AttachRoomId = _attachRoomId;
			return entity;
		}
		#endregion Factory Methods

		#region Properties
		/// <summary>
		/// This field is shared by every instance of the service. The authorization rules are
		/// therefore set per type, not per service object.
		/// </summary>
		static SecurityContext<SaRoomAttach> securityContext = new SecurityContext<SaRoomAttach>();
		/// <summary>
		/// This is the name of the Enterprise Library exception policy that
		/// DomainUtil.HandleException applies. Its configuration decides whether each caught
		/// exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods. A few overloads call it without
		/// this argument and so use its default.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		///<summary>
		///	Gets the security context object for the service.
		///</summary>
		public static SecurityContext<SaRoomAttach> SecurityContext
		{
			get { return securityContext; }
		}
		#endregion Properties

    	#region Get By Index Methods
        /// <summary>
		///	 This method wraps the 'GetByMasterRoomId' stored procedure. 
		/// </summary>
		/// <param name="_masterRoomId"> A <c>System.Int32</c> instance. </param>
		/// <returns>A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		virtual public TList<SaRoomAttach> GetByMasterRoomId(System.Int32 _masterRoomId)
		{
            // The authorization check runs before any connection or transaction is opened. If it
            // throws, nothing needs to be rolled back.
            SecurityContext.IsAuthorized("GetByMasterRoomId");
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                // The provider's result is copied into a new TList, so callers get a separate list
                // object from the one the provider returned.
                rows = new TList<SaRoomAttach>(currentProvider.SaRoomAttachProvider.GetByMasterRoomId(transactionManager, _masterRoomId)); 
                return rows;    
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                // Reads commit nothing, so an open transaction is rolled back only on failure.
                // That includes a transaction the caller began in an outer scope, so a failed read
                // also undoes the caller's earlier writes. If the policy does not ask for a
                // rethrow, the caller gets null and cannot tell a failure from an empty result.
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
		}
		
		/// <summary>
		///	 This method wraps the 'GetByMasterRoomId' stored procedure. 
		/// </summary>
		/// <param name="_masterRoomId"> A <c>System.Int32</c> instance. </param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="count"> out parameter to get total records for query </param>
		/// <returns>A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		virtual public TList<SaRoomAttach> GetByMasterRoomId(System.Int32 _masterRoomId, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetByMasterRoomId");
            // -1 is what the caller sees when the provider throws before it sets the count and the
            // exception policy swallows the error. A real count is never negative, so callers can
            // test for it.
            totalCount = -1;
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = new TList<SaRoomAttach>(currentProvider.SaRoomAttachProvider.GetByMasterRoomId(transactionManager, _masterRoomId, start, pageLength, out totalCount)); 
                return rows;
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
		}
		
		/// <summary>
		///	 This method wraps the 'GetByAttachRoomId' stored procedure. 
		/// </summary>
		/// <param name="_attachRoomId"> A <c>System.Int32</c> instance. </param>
		/// <returns>A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		virtual public TList<SaRoomAttach> GetByAttachRoomId(System.Int32 _attachRoomId)
		{
            SecurityContext.IsAuthorized("GetByAttachRoomId");
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = new TList<SaRoomAttach>(currentProvider.SaRoomAttachProvider.GetByAttachRoomId(transactionManager, _attachRoomId)); 
                return rows;    
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
		}
		
		/// <summary>
		///	 This method wraps the 'GetByAttachRoomId' stored procedure. 
		/// </summary>
		/// <param name="_attachRoomId"> A <c>System.Int32</c> instance. </param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="count"> out parameter to get total records for query </param>
		/// <returns>A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		virtual public TList<SaRoomAttach> GetByAttachRoomId(System.Int32 _attachRoomId, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetByAttachRoomId");
            totalCount = -1;
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = new TList<SaRoomAttach>(currentProvider.SaRoomAttachProvider.GetByAttachRoomId(transactionManager, _attachRoomId, start, pageLength, out totalCount)); 
                return rows;
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
		}
		
		#endregion Get By Index Methods
		
		#region Get Methods
		/// <summary>
		/// 	Gets a <see cref="QuariDex.Entities.SaRoomAttach"/> object using the PK Key.
		/// </summary>
		/// <remarks>
		/// 	Lazy loads the <see cref="QuariDex.Entities.SaRoomAttach"/> object. Selecting on the PK will never result in a DeepLoad.
		/// </remarks>
		/// <param name="key">The requested unique SaRoomAttach key. </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		override public SaRoomAttach Get(SaRoomAttachKey key)
		{
			// The composite key is reduced to its Id, so lookups by key go through GetById and its
			// authorization name, not a separate "Get" check.
			return GetById(key.Id);
		}//End Method
        
		
		/// <summary>
		///	 This method wraps the 'GetById' stored procedure. 
		/// </summary>
		/// <param name="_id"> A <c>System.Int32</c> instance. </param>
		/// <returns>A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		virtual public SaRoomAttach GetById(System.Int32 _id)
		{
            SecurityContext.IsAuthorized("GetById");
            SaRoomAttach rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.GetById(transactionManager, _id);
                return rows;    
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
		}
		
		/// <summary>
		///	 This method wraps the 'GetById' stored procedure. 
		/// </summary>
		/// <param name="_id"> A <c>System.Int32</c> instance. </param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="count"> out parameter to get total records for query </param>
		/// <returns>A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		virtual public SaRoomAttach GetById(System.Int32 _id, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetById");
            totalCount = -1;
            SaRoomAttach rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                // The paged GetById still returns a single entity. start and pageLength are passed
                // through to the provider unchanged.
                rows = currentProvider.SaRoomAttachProvider.GetById(transactionManager, _id, start, pageLength, out totalCount);
                return rows;
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
		}
		
		/// <summary>
		/// 	Gets All SaRoomAttach objects.
		/// </summary>
		public override TList<SaRoomAttach> GetAll()
		{
            SecurityContext.IsAuthorized("GetAll");
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.GetAll(transactionManager);
                return rows;    
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
		}
		
		/// <summary>
		/// 	Gets All SaRoomAttach objects.
		/// </summary>
		/// <param name="start">start index</param>
		/// <param name="pageLength">page size</param>
		/// <param name="count">total records</param>
		public virtual TList<SaRoomAttach> GetAll(int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetAll");        
			totalCount = -1;
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.GetAll(transactionManager, start, pageLength, out totalCount);
                return rows;
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }        
		}
		
		/// <summary>
        ///  Summary of GetPaged 
        /// </summary>
		public virtual TList<SaRoomAttach> GetPaged(out int totalCount)
		{
            // Starting at 0 with a page length of int.MaxValue asks for every row in one page,
            // with no filter and no sort.
            return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
        ///  Summary of GetPaged 
        /// </summary>
		public virtual TList<SaRoomAttach> GetPaged(int start, int pageLength, out int totalCount)
		{
            return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
        /// <summary>
        /// 	Summary for GetPaged
        /// </summary>
		/// <param name="whereClause">The filter clause for this operation.</param>
		/// <param name="orderBy">The order by clause for this operation</param>
		/// <param name="start">The start record.</param>
		/// <param name="pageLength">The length of the page.</param>
		/// <param name="count">Returns the total number of records.</param>
		public override TList<SaRoomAttach> GetPaged(String whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetPaged");
            totalCount = -1;
			TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
                return rows;    
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }

		}
		
		/// <summary>
		/// 	Returns the number of rows meeting the whereclause condition from the <see cref="QuariDex.Data.Entities.SaRoomAttach"/> table.
		/// </summary>
		/// <returns>The total number of matching records.</returns>																				
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows are fetched only for their count and then thrown away. With a page length
			// of int.MaxValue, the whole matching set is read just to count it. The out value and
			// the return value are always the same number, and -1 if the exception policy
			// swallowed a failure.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}

		
		#region Find By Methods
		
	   /// <summary>
		///  Summary of Find, strongly typed version
		/// </summary>
		/// <param name="whereClause">The filter clause for this operation.</param>
		/// <remarks>
		/// 	This function is useful if you want to send a custom where clause to the Service Layer. 
		/// 	In order to get the whereclause to built correctly you could use the objects
		/// 	Columns property on the entity to the static SqlUtil class to build up
		/// 	the condition.
		/// </remarks>
		/// <returns>a typed collection of SaRoomAttach objects.</returns>
	    public virtual TList<SaRoomAttach> Find(string whereClause)
	    {
            SecurityContext.IsAuthorized("Find");
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.Find(transactionManager, whereClause);
                return rows;    
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }
	    }

	   /// <summary>
		///  Summary of Find, strongly typed version
		/// </summary>
		/// <param name="whereClause">The filter clause for this operation.</param>
		/// <param name="orderBy">The order by clause for this operation.</param>
		/// <param name="start">The start record.</param>
		/// <param name="pageLength">The length of the page.</param>
		/// <param name="count">Returns the total number of records.</param>
		/// <remarks>
		/// 	This function is useful if you want to send a custom where clause to the Service Layer. 
		/// 	In order to get the whereclause to built correctly you could use the objects
		/// 	Columns property on the entity to the static SqlUtil class to build up
		/// 	the condition.
		/// </remarks>
		/// <returns>a typed collection of SaRoomAttach objects.</returns>
        public override TList<SaRoomAttach> Find(string whereClause, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("Find");        
            totalCount = -1;
            TList<SaRoomAttach> rows = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
                return rows;
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }        
        }

		/// <summary>
		/// 	Finds rows from the datasource meeting the filter conditions in the parameters object collection.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="QuariDex.Data.IFilterParameter"/> objects.</param>
		/// <returns>A strongly typed collection of <see cref="QuariDex.Entities.SaRoomAttach"/> objects.</returns>
		public virtual TList<SaRoomAttach> Find(IFilterParameterCollection parameters)
		{
			// The cast to string chooses the overload that takes an orderBy string. A plain null
			// would be ambiguous between that overload and the one taking ISortColumnCollection.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// 	Finds rows from the datasource meeting the filter conditions in the parameters object collection.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="QuariDex.Data.IFilterParameter"/> objects.</param>
		/// <param name="sortColumns">A collection of sort clauses</param>
		/// <returns>A strongly typed collection of <see cref="QuariDex.Entities.SaRoomAttach"/> objects.</returns>
		public virtual TList<SaRoomAttach> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before any check.
			// Callers with no sort order use the overload without it.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Finds rows from the datasource meeting the filter conditions in the parameters object collection.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="QuariDex.Data.IFilterParameter"/> objects.</param>
		/// <param name="orderBy">The order by SQL clause</param>
		/// <returns>A strongly typed collection of <see cref="QuariDex.Entities.SaRoomAttach"/> objects.</returns>
		public virtual TList<SaRoomAttach> Find(IFilterParameterCollection parameters, string orderBy)
		{
            SecurityContext.IsAuthorized("Find");
            
			TransactionManager transactionManager = null;          
            TList<SaRoomAttach> rows = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.Find(transactionManager, parameters, orderBy);
                return rows;
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }        
            
		}
		
		/// <summary>
		/// 	Finds rows from the datasource meeting the filter conditions in the parameters object collection.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="QuariDex.Data.IFilterParameter"/> objects.</param>
		/// <param name="sortColumns"> A collection of sort clauses</param>
		/// <param name="start">Paging start index</param>
		/// <param name="pageLength">Paging page size</param>
		/// <param name="Count">Total number of records</param>
		/// <returns>A strongly typed collection of <see cref="QuariDex.Entities.SaRoomAttach"/> objects.</returns>
		public virtual TList<SaRoomAttach> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, a null sortColumns throws here, before the authorization check runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Finds rows from the datasource meeting the filter conditions in the parameters object collection.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="QuariDex.Data.IFilterParameter"/> objects.</param>
		/// <param name="orderBy">The order by SQL clause</param>
		/// <param name="start">Paging start index</param>
		/// <param name="pageLength">Paging page size</param>
		/// <param name="count">Total number of records</param>
		/// <returns>A strongly typed collection of <see cref="QuariDex.Entities.SaRoomAttach"/> objects.</returns>
		public virtual TList<SaRoomAttach> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SecurityContext.IsAuthorized("Find");        
            count = -1;
            TransactionManager transactionManager = null;
            TList<SaRoomAttach> rows = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                rows = currentProvider.SaRoomAttachProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
                return rows;
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return rows;
            }        
		}
		
		
		#endregion
		
#endregion
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a SaRoomAttach object.
		/// </summary>
		/// <param name="entity">System.Components.SaRoomAttach instance</param>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="QuariDex.Entities.SaRoomAttach"/> object will be updated with any identity values.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaRoomAttach entity)
		{
		    SecurityContext.IsAuthorized("Insert");
            // Validation runs before any transaction is opened, so an invalid entity throws
            // EntityNotValidException directly. That exception does not pass through the exception
            // policy, and nothing is rolled back.
            if(!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "Insert", entity.Error);
            }
			bool result = false;
			bool hadTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
				// is there already a transaction
                hadTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                result = currentProvider.SaRoomAttachProvider.Insert(transactionManager, entity);
                // Only the scope that opened the transaction commits it. When the caller already
                // had a transaction, this method leaves the commit or rollback to the caller, so
                // several service calls can share one unit of work.
                if(!hadTransaction && transactionManager != null && transactionManager.IsOpen)
                {
                    transactionManager.Commit();
                }
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    // The rollback also affects a transaction the caller opened. After a swallowed
                    // exception, that outer transaction is closed, and the caller's later commit
                    // finds nothing open.
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            // When the exception policy swallows the error, this still holds false from its
            // initial value, so false means either "not inserted" or "failed and suppressed".
            return result;
		}//End Insert
		
		
		/// <summary>
		/// 	Inserts a collection of SaRoomAttach objects.
		/// </summary>
		/// <param name="entityCollection">System.Components.SaRoomAttach collection</param>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="QuariDex.Entities.SaRoomAttach"/> object will be updated with any identity values.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaRoomAttach> Insert(TList<SaRoomAttach> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// One invalid item rejects the whole collection before anything is written. The
			// message gathers every item's errors.
			if(!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
            }
			bool hadTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
				// is there already a transaction
                hadTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                currentProvider.SaRoomAttachProvider.Insert(transactionManager, entityCollection);
                if(!hadTransaction && transactionManager != null && transactionManager.IsOpen)
                {
                    transactionManager.Commit();
                }
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            // The same collection is returned whether or not the insert succeeded, so a swallowed
            // failure cannot be told from success by the return value alone.
            return entityCollection;
		}//End Insert
		#endregion
		#region Update Methods
		
        /// <summary>
		/// 	Updates an existing SaRoomAttach object.
		/// </summary>
		/// <param name="entity">The SaRoomAttach object to update</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaRoomAttach entity)
        {
            SecurityContext.IsAuthorized("Update");
            if(!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "Update", entity.Error);
            }
            bool result = false;
            bool hadTransaciton = false;
            TransactionManager transactionManager = null;
            try
            {
                // is there already a transaction
                hadTransaciton = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                result = currentProvider.SaRoomAttachProvider.Update(transactionManager, entity);
				if(!hadTransaciton && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return result;
        }
		
		/// <summary>
		/// 	Updates a collection of SaRoomAttach objects.
		/// </summary>
		/// <param name="entity">The SaRoomAttach collection to update</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomAttach> Update(TList<SaRoomAttach> entityCollection)
        {
            SecurityContext.IsAuthorized("Update");
            if(!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
            }
            bool hadTransaciton = false;
            TransactionManager transactionManager = null;
            try
            {
                // is there already a transaction
                hadTransaciton = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                currentProvider.SaRoomAttachProvider.Update(transactionManager, entityCollection);
				if(!hadTransaciton && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
		#endregion
		
		#region Save Methods
		/// <summary>
		/// 	Saves the SaRoomAttach object.
		/// </summary>
		/// <param name="entity">The SaRoomAttach object to save</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaRoomAttach Save(SaRoomAttach entity)
        {
            SecurityContext.IsAuthorized("Save");
            if(!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "Save", entity.Error);
            }
            bool hadTransaciton = false;
            TransactionManager transactionManager = null;
            try
            {
                // is there already a transaction
                hadTransaciton = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                currentProvider.SaRoomAttachProvider.Save(transactionManager, entity);
				if(!hadTransaciton && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return entity;
        }
		/// <summary>
		/// 	Saves a collecton of SaRoomAttach objects.
		/// </summary>
		/// <param name="entity">The SaRoomAttach object to save</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomAttach> Save(TList<SaRoomAttach> entityCollection)
        {
            SecurityContext.IsAuthorized("Save");
            if(!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
            }
            bool hadTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                // is there already a transaction
                hadTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                currentProvider.SaRoomAttachProvider.Save(transactionManager, entityCollection);
               if(!hadTransaction && transactionManager != null && transactionManager.IsOpen)
               {
                    transactionManager.Commit();
               }
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
		#endregion
		#region Delete Methods
				
		/// <summary>
		/// 	Deletes an existing SaRoomAttach object.
		/// </summary>
		/// <param name="entity">The SaRoomAttach object to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaRoomAttach entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Even a delete requires the entity to pass validation, so a row whose loaded values
			// break the current rules cannot be deleted through this overload. Delete(int) does
			// not check this.
			if(!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "Delete", entity.Error);
            }
			bool result = false;
			bool hadTransaciton = false;
            TransactionManager transactionManager = null;
            try
            {
				// is there already a transaction
                hadTransaciton = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                result = currentProvider.SaRoomAttachProvider.Delete(transactionManager, entity);
                if(!hadTransaciton && transactionManager != null && transactionManager.IsOpen)
                {
                    transactionManager.Commit();
                }
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return result;
		}
		
		/// <summary>
		/// 	Deletes a collection of SaRoomAttach objects.
		/// </summary>
		/// <param name="entity">System.Collections.Generic.List of SaRoomAttach object to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaRoomAttach> Delete(TList<SaRoomAttach> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if(!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
            }
			
			bool hadTransaciton = false;
            TransactionManager transactionManager = null;
            try
            {
				// is there already a transaction
                hadTransaciton = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                currentProvider.SaRoomAttachProvider.Delete(transactionManager, entityCollection);
                if(!hadTransaciton && transactionManager != null && transactionManager.IsOpen)
                {
                    transactionManager.Commit();
                }
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}
		public bool Delete(SaRoomAttachKey key)
		{
			// The key is reduced to its Id. This overload has no authorization check of its own
			// and relies on Delete(int) to make it.
			return Delete(key.Id);
		}

		/// <summary>
		///	This method wraps the 'Delete' stored procedure. 
		/// </summary>
		/// <param name="_id"> A <c>System.Int32</c> instance. </param>
		/// <returns>Returns true if the row was deleted, otherwise false.</returns>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual bool Delete(System.Int32 _id)
		{
            SecurityContext.IsAuthorized("Delete");
		    bool result = false;
            bool hadTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                hadTransaction = ConnectionScope.Current.HasTransaction;
                // This overload is called without noTranByDefault, unlike most of the methods
                // above, so it takes the default of ValidateOrCreateTransaction.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaRoomAttachProvider.Delete(transactionManager, _id);
				if(!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return result;
		}
		
		#endregion

		#region Custom Methods
        #region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="key">The unique identifier of the <see cref="QuariDex.Entities.SaRoomAttach"/> object to retrieve.</param>
		/// <param name="deep">.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type of child objects to load.</param>
		/// <returns>An object instance that matches the key.</returns>
		/// <remarks>
		/// 	Lazy loads the <see cref="QuariDex.Entities.SaRoomAttach"/> object.
		/// </remarks>
		/// <remarks>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		///		The application should never take a dependency on the ChildTypes and the DeepLoadType - 
		///		as this is subject to change based on the Business Requirements.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomAttach DeepLoadById(System.Int32 _id, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadById");
			// The flag is read but never used. Each of GetById and DeepLoad manages its own
			// transaction scope, so the two steps are not read in one transaction.
			bool hadTransaction = ConnectionScope.Current.HasTransaction;
			SaRoomAttach entity = GetById(_id);
			// GetById returns null for a missing id, or when the exception policy swallowed a
			// failure. In both cases the deep load is skipped and null is returned.
			if(entity != null)
			    DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;		
		}

		/// <summary>
		/// Deep Loads the <see cref="QuariDex.Entities.SaRoomAttach"> object with criteria based of the child Property collections only N Levels Deep.</see>
		/// Example: Load Employee and the Address/Addresses child properties.
		/// <para>Entity.Source = DataSourceEnum.DataAccessLayer by Default</para>
		/// <para>DeepLoad using IDx if only one collection is found, otherwise FK DeepLoad is used.</para>
		/// </summary>
		/// <param name="entity"> A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomAttach entity)
		{
			// An empty Type array with IncludeChildren is the form used when no child type was
			// named.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[0]); 
		}

		/// <summary>
		/// Deep Loads the <see cref="QuariDex.Entities.SaRoomAttach"> object with criteria based  of the child Property collections only N Levels Deep.</see>
		/// Example: Load Employee and the Address/Addresses child properties.
		/// <para>Entity.Source = DataSourceEnum.DataAccessLayer by Default</para>
		/// <para>DeepLoad using IDx if only one collection is found, otherwise FK DeepLoad is used.</para>
		/// </summary>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</param>
		/// <param name="deep">True to navigate through the entire object graph of the 
		///		object, False to include only the Children properties one level deep.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomAttach entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[0]);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="QuariDex.Entities.SaRoomAttach"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// <para>DeepLoad using IDx if only one collection is found, otherwise FK DeepLoad is used.</para>
		/// </summary>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</param>
		/// <param name="deep">True to navigate through the entire object graph of the 
		///		object, False to include only the Children properties one level deep.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type of child objects to DeepLoad.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomAttach entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// When the exception policy swallows the error, the entity is left partly loaded and
			// the caller gets no sign of the failure, because this method returns nothing.
			SecurityContext.IsAuthorized("DeepLoad");
		    TransactionManager transactionManager = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                currentProvider.SaRoomAttachProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
		}
		
		/// <summary>
		/// Deep Loads the <c>SaRoomAttach</c> object within the <c>TList&lt;SaRoomAttach&gt;</c>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaRoomAttach&gt;"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaRoomAttach> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[0]);
		}

		/// <summary>
		/// Deep Loads the <c>SaRoomAttach</c> object within the <c>TList&lt;SaRoomAttach&gt;</c>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaRoomAttach&gt;"/> instance.</param>
		/// <param name="deep">True to navigate through the entire object graph of the 
		///		object, False to include only the Children properties one level deep.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaRoomAttach> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[0]);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		///	</summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaRoomAttach&gt;"/> instance.</param>
		/// <param name="deep">True to navigate through the entire object graph of the 
		///		object, False to include only the Children properties one level deep.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type of child objects to load.</param>
		/// <remarks>
		/// 	Deep Loads the <c>IList</c> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRoomAttach> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The caller gets no sign of a failure here either: a swallowed exception leaves the
			// collection partly loaded.
			SecurityContext.IsAuthorized("DeepLoad");
		    TransactionManager transactionManager = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                currentProvider.SaRoomAttachProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
        }
	#endregion
	#region DeepSave
	
        /// <summary>
		/// <para>Deep Saves the <see cref="QuariDex.Entities.SaRoomAttach"/> object with criteria based of the child 
		///		Property collections only N Levels Deep Based on the DeepSaveType.</para>		///	<para>Deep Save: Saves all child property levels N Levels deep as well as this object</para>
		/// <para>Update: Only Saves this level</para>
		/// </summary>
		/// <returns>Returns true if success otherwise false.</returns>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</param>
		/// <remarks>
		/// 	Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		///		The application should never take a dependency on the ChildTypes and the DeepLoadType - 
		///		as this is subject to change based on the Business Requirements.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomAttach entity)
		{
			// An empty Type array with IncludeChildren is the form used when no child type was
			// named.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[0]);
		}

		/// <summary>
		/// 	Deep Save the <see cref="QuariDex.Entities.SaRoomAttach"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <returns>Returns true if success otherwise false.</returns>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaRoomAttach"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="QuariDex.Entities.SaRoomAttach"/> deep save type.</param>
		/// <param name="childTypes">The type of child property object to deep save.</param>
		/// <remarks>
		/// 	Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		///		The application should never take a dependency on the ChildTypes and the DeepLoadType - 
		///		as this is subject to change based on the Business Requirements.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomAttach entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");
			if(!entity.IsValid)
            {
                // Unlike Insert, Update and Save, no error text is passed here, so the exception
                // carries no validation messages.
                throw new EntityNotValidException(entity, "DeepSave");
            }
			bool result = false;
			bool hadTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
				// is there already a transaction
                hadTransaction = ConnectionScope.Current.HasTransaction;
                // This call also omits noTranByDefault, so the deep save uses the default
                // transaction setting. Saves to the children commit or roll back together with the
                // parent only if a transaction is open.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                currentProvider = ConnectionScope.Current.DataProvider;
                result = currentProvider.SaRoomAttachProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                if(!hadTransaction && transactionManager != null && transactionManager.IsOpen)
                {
                    transactionManager.Commit();
                }
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            // False means either that the provider reported no success or that a failure was
            // swallowed by the exception policy.
            return result;
        }


		/// <summary>
		/// 	Deep Saves the <c>SaRoomAttach</c> collection with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entityCollection">The <c>SaRoomAttach</c> collection to deep save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaRoomAttach> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[0]);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <returns>Returns true if success otherwise false.</returns>
		/// <param name="entityCollection">The <see cref="TList&lt;SaRoomAttach&gt;"/> to save.</param>
		/// <param name="deepSaveType">The <see cref="QuariDex.Entities.SaRoomAttach"/> deep save type.</param>
		/// <param name="childTypes">The type of child property object to deep save.</param>
		/// <remarks>
		/// 	Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		///		The application should never take a dependency on the ChildTypes and the DeepLoadType - 
		///		as this is subject to change based on the Business Requirements.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaRoomAttach> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");
			if(!entityCollection.IsValid)
            {
                // The collection variant also passes no error list, so per-entity validation
                // messages are lost.
                throw new EntityNotValidException(entityCollection, "DeepSave");
            }
			bool result = false;
			bool hadTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
				// is there already a transaction
                hadTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                currentProvider = ConnectionScope.Current.DataProvider;
                result = currentProvider.SaRoomAttachProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                if(!hadTransaction && transactionManager != null && transactionManager.IsOpen)
                {
                    transactionManager.Commit();
                }
            }
            catch(Exception e)
            {
                if (transactionManager != null)
                {
                    if (transactionManager.IsOpen){transactionManager.Rollback();}
                }
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
            return result;
        }
		#endregion

		
		#endregion
	}//End Class
}//End namespace
