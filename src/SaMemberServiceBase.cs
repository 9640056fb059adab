#region Using Directives

#region System

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

#endregion

#region Data Access Layer

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

#endregion

#region Exception Handling
#endregion

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the base service layer for <see cref="SaMember"/> (SaMember).
	/// </summary>	
	/// <remarks>
	/// You must not modify this class but derived it. The recommended name is MySaMemberService 
	/// and should derived from SaMemberServiceBase. This class is provided to make your daily work easier
	/// with some useful methods you might need when coding your services.
	/// </remarks>
	/// <seealso cref="SaMemberService"/>
	/// <seealso cref="QuariDex.Entities.SaMember"/>
    [DataObject]
    [CLSCompliant(true)]
	public class SaMemberServiceBase : ServiceBase<SaMember, SaMemberKey>
	{
        #region NetTiers Specific Code

        public SaMemberServiceBase()
		{
		}
        
		/// <summary>
		/// Create a SaMember object and initialize it with default value
		/// </summary>
		public static SaMember CreateSaMember(int _clientId, int _memberLevelId, string _mFileNo, string _mCard, string _mWay, int _state, string _mAuditUser, DateTime? _mAuditDate, string _mAuditReason, string _mRegistUser, DateTime _mRegistDate, DateTime? _mReturnDate, string _mReturnUser, string _mReturnReason)
		{
			// Every field is set from the arguments; the entity is only built in memory, not
			// saved.
			SaMember item = new SaMember();
            
			item.ClientId = _clientId;
			item.MemberLevelId = _memberLevelId;
			item.MFileNo = _mFileNo;
			item.MCard = _mCard;
			item.MWay = _mWay;
			item.State = _state;
			item.MAuditUser = _mAuditUser;
			item.MAuditDate = _mAuditDate;
			item.MAuditReason = _mAuditReason;
			item.MRegistUser = _mRegistUser;
			item.MRegistDate = _mRegistDate;
			item.MReturnDate = _mReturnDate;
			item.MReturnUser = _mReturnUser;
			item.MReturnReason = _mReturnReason;
			return item;
		}

        /// <summary>
        /// Returns a Typed <see cref="SecurityContext"/> for this service.
        /// </summary>
        public static SecurityContext<SaMember> SecurityContext
        {
            get { return securityContext; }
        }
		#region 以主键匹配查询

		/// <summary>
		/// 以关系键作为参数的查询
		/// </summary>
		/// <param name="_memberLevelId">当前数据类型 : 会员级别ID</param>
		/// <returns>返回多条记录</returns>
       [DataObjectMethod(DataObjectMethodType.Select)]	
       public virtual TList<SaMember> GetByMemberLevelId(int _memberLevelId)
		{
		
			// IsAuthorized runs before any connection is opened. Each overload checks the same
			// operation name, so the paged and unpaged forms share one permission.
			SecurityContext.IsAuthorized("GetByMemberLevelId"); 
		
			TList<SaMember> selectList = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				// The provider result is wrapped in a new TList. If an exception is swallowed,
				// null is returned instead of an empty list.
				selectList = new TList<SaMember>(connectionProvider.SaMemberProvider.GetByMemberLevelId(tm, _memberLevelId));
			}
			catch(System.Exception ex)
			{
				// Read methods never commit. They only roll back on failure, and that rollback
				// also affects a transaction the caller began in this scope.
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return selectList;
		}
	
		/// <summary>
		/// 以关系键作为参数的查询
		/// </summary>
		/// <param name="_memberLevelId">当前数据类型 : 会员级别ID</param>
		/// <param name="start">分页起始索引</param>
		/// <param name="pageLength">分页长度</param>
		/// <param name="totalCount">数据库总数据条数</param>
		/// <returns>返回多条记录</returns>
       [DataObjectMethod(DataObjectMethodType.Select)]	
       public virtual TList<SaMember> GetByMemberLevelId(int _memberLevelId, int start, int pageLength, out int totalCount)
		{
			
			SecurityContext.IsAuthorized("GetByMemberLevelId"); 
		
			// This stays -1 if the query throws and the policy does not rethrow, so callers can
			// tell a failed count from a real zero.
			totalCount = -1;
			TList<SaMember> selectList = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				selectList = new TList<SaMember>(connectionProvider.SaMemberProvider.GetByMemberLevelId(tm, _memberLevelId, start, pageLength, out totalCount));
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return selectList;
		}
		
		/// <summary>
		/// 以复合主键作为参数的通用查询
		/// </summary>
		/// <param name="key">以当前实体属性封装的复合主键</param>
		/// <returns>返回单条记录</returns>
       [DataObjectMethod(DataObjectMethodType.Select)]	
       public override SaMember Get(SaMemberKey key)
		{
		
			// Only ClientId is used from the key. The permission checked is "GetByClientId", not a
			// separate "Get".
			return GetByClientId(key.ClientId);
		}

        /// <summary>
        /// 以主键作为参数的查询
        /// </summary>
        /// <param name="_clientId">当前数据类型 : 会员ID</param>
        /// <returns>返回单条记录</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]	
        public virtual SaMember GetByClientId(int _clientId)
		{
			
			SecurityContext.IsAuthorized("GetByClientId"); 
		
			SaMember retObject = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				// This returns null when no member has this id, and also when an exception was
				// swallowed.
				retObject = connectionProvider.SaMemberProvider.GetByClientId(tm, _clientId);
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retObject;
		}
	
		/// <summary>
		/// 以主键作为参数的查询
		/// </summary>
		/// <param name="_clientId">当前数据类型 : 会员ID</param>
		/// <param name="start">分页起始索引</param>
		/// <param name="pageLength">分页长度</param>
		/// <param name="totalCount">数据库总数据条数</param>
		/// <returns>返回单条记录</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]	
        public virtual SaMember GetByClientId(int _clientId, int start, int pageLength, out int totalCount)
		{
			
			SecurityContext.IsAuthorized("GetByClientId"); 
		
			// This stays -1 if the query throws and the policy does not rethrow.
			totalCount = -1;
			SaMember retObject = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

                // Paging arguments are accepted even though the result is a single record.
                retObject = connectionProvider.SaMemberProvider.GetByClientId(tm, _clientId, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retObject;
		}
		
		#endregion

		#region Find Methods
		
		/// <summary>
		/// Gets all SaMember objects.
		/// </summary>
		/// <returns>Returns a typed collection of SaMember objects.</returns>
        /// <remarks>
        /// Use this function for small tables only. For large data sets please use pagingparameters.
        /// </remarks>
		public override TList<SaMember> GetAll()
		{
		
			SecurityContext.IsAuthorized("GetAll"); 

			TList<SaMember> retObject = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				// This loads every row without paging, so it suits small tables only.
				retObject = connectionProvider.SaMemberProvider.GetAll(tm);
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retObject;
		}
		
	
		/// <summary>
		/// Gets All SaMember objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">total record count.</param>
		/// <returns>Returns all SaMember objects.</returns>
		public virtual TList<SaMember> GetAll(int start, int pageLength, out int totalCount)
		{
		
			SecurityContext.IsAuthorized("GetAll"); 

			// This stays -1 when an exception is swallowed, which marks the count as unknown.
			totalCount = -1;
			TList<SaMember> retObject = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				retObject = connectionProvider.SaMemberProvider.GetAll(tm, start, pageLength, out totalCount);
				
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retObject;
		}
		/// <summary>
		/// Gets all SaMember objects.
		/// </summary>
		/// <param name="totalCount">totalCount of SaMember</param>
		/// <returns>Returns a typed collection of SaMember objects.</returns>
		public virtual TList<SaMember> GetPaged(out int totalCount)
		{
			// Start 0 with page length Int32.MaxValue asks for every row as a single page. There
			// is no filter and no ordering.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of SaMember objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">total record count.</param>
		/// <returns>Returns a page collection of SaMember objects.</returns>
		public virtual TList<SaMember> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">total record count.</param>
		/// <returns>Returns a typed collection of SaMember objects.</returns>
		public override TList<SaMember> GetPaged(String whereClause, String orderBy, int start, int pageLength, out int totalCount)
		{
		
			SecurityContext.IsAuthorized("GetPaged"); 

			// This stays -1 when an exception is swallowed, which marks the count as unknown.
			totalCount = -1;
			TList<SaMember> retObject = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				// The whereClause and orderBy strings are handed to the provider as-is. Null for
				// both means no filter and the provider's default order.
				retObject = connectionProvider.SaMemberProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
				
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retObject;
		}
		
        /// <summary>
		/// Gets total of rows in the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <returns>Returns a typed collection of SaMember objects.</returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // Counting goes through a full paged query of every matching row. The rows are
            // discarded and only totalCount is kept.
            GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
            // This is the same value written to the out parameter. It stays -1 if an exception was
            // swallowed by the policy.
            return totalCount;
        }
		
		#endregion
		
		#region Find By Expression Methods

		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause. 
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <returns>Returns a typed collection of SaMember objects.</returns>
		public virtual TList<SaMember> Find(string whereClause)
		{
			
			SecurityContext.IsAuthorized("Find"); 

			TList<SaMember> retObject = null;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				// The whereClause text is passed to the provider unchanged.
				retObject = connectionProvider.SaMemberProvider.Find(tm, whereClause);
				
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retObject;
		}

        /// <summary>
        /// Gets rows from the datasource based on the WHERE clause. 
        /// </summary>
        /// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
        /// <returns>Returns a typed collection of SaMember objects.</returns>
        public override TList<SaMember> Find(string whereClause, int start, int pageLength, out int totalCount)
        {
		
			SecurityContext.IsAuthorized("Find"); 

			// This stays -1 when an exception is swallowed after rollback.
			totalCount = -1;
            TList<SaMember> retObject = null;
            Data.TransactionManager tm = null;
            Data.Bases.NetTiersProvider connectionProvider = null;
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                connectionProvider = ConnectionScope.Current.DataProvider;

                retObject = connectionProvider.SaMemberProvider.Find(tm, whereClause, start, pageLength, out totalCount);
				
            }
            catch(System.Exception ex)
            {
                if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
                if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return retObject;
        }

		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause, order by clause and pages.
		/// </summary>
		/// <param name="parameters">The parameters dictionary.</param>
		/// <returns>Returns a collection.</returns>
		public virtual TList<SaMember> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload, so the call is not ambiguous with the
			// ISortColumnCollection overload; null means no explicit order.
			return Find(parameters, (string)null);
		}

        /// <summary>
        /// Gets rows from the datasource based on the specified parameters and sort columns.
        /// </summary>
        /// <param name="parameters">The parameters dictionary.</param>
        /// <param name="sortColumns">The sort columns.</param>
        /// <returns>Returns a typed collection of SaMember objects.</returns>
        public virtual TList<SaMember> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
        {
            // A null sortColumns throws NullReferenceException here, before the authorization
            // check in the overload.
            return Find(parameters, sortColumns.ToString());
        }

        /// <summary>
        /// Gets rows from the datasource based on the specified parameters and the sort order.
        /// </summary>
        /// <param name="parameters">The parameters dictionary.</param>
        /// <param name="orderBy">The sort order.</param>
        /// <returns>Returns a typed collection of SaMember objects.</returns>
        public virtual TList<SaMember> Find(IFilterParameterCollection parameters, string orderBy)
		{
		
			SecurityContext.IsAuthorized("Find"); 

			TList<SaMember> retObject = null;
			Data.TransactionManager tm = null; 
			Data.Bases.NetTiersProvider connectionProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;

				retObject = connectionProvider.SaMemberProvider.Find(tm, parameters, orderBy);
                
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retObject;
		}

        /// <summary>
        /// Gets rows from the datasource based on the specified parameters and the sort order.
        /// </summary>
        /// <param name="parameters">The parameters dictionary.</param>
        /// <param name="sortColumns">The sort columns.</param>
        /// <returns>Returns a collection.</returns>
        public virtual TList<SaMember> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
        {
            // A null sortColumns throws NullReferenceException before authorization runs.
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
        }

        /// <summary>
		/// Gets rows from the datasource based on the specified parameters and the sort order.
		/// </summary>
		/// <param name="parameters">The parameters dictionary.</param>
		/// <param name="orderBy">The sort order.</param>
		/// <param name="start">Specifies the starting row index.</param>
		/// <param name="pageLength">Specifies the page length.</param>
		/// <param name="count">The number of rows.</param>
		/// <returns>Returns a collection.</returns>
        public virtual TList<SaMember> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
        {
		
			SecurityContext.IsAuthorized("Find"); 

			// This stays -1 if an exception is swallowed by the policy.
			count = -1;
            TList<SaMember> retObject = null;
            Data.TransactionManager tm = null; 
            Data.Bases.NetTiersProvider connectionProvider = null;
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                connectionProvider = ConnectionScope.Current.DataProvider;

                retObject = connectionProvider.SaMemberProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
                
            }
            catch(System.Exception ex)
            {
                if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
                if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
            return retObject;
        }

        #endregion Find By Expression Methods

		
		#region Insert methods
		
		// Insert Methods
		/// <summary>
		///		Inserts a SaMember object.
		/// </summary>
		/// <param name="entity">SaMember instance.</param>
        [DataObjectMethod(DataObjectMethodType.Insert)]	
		public override bool Insert(SaMember entity)
        {
		
			SecurityContext.IsAuthorized("Insert"); 		

			// Validation runs before any connection or transaction is touched. An invalid entity
			// throws EntityNotValidException with its Error text, and nothing is sent to the data
			// source.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}		
            
			bool retVal = false;
			bool localTransaction = false;
        
			Data.Bases.NetTiersProvider connectionProvider = null;
			Data.TransactionManager tm = null;
			try
			{   
				// Read HasTransaction before ValidateOrCreateTransaction. Afterwards a transaction
				// always exists, so the flag would always be true and this method would never
				// commit. A true value means the caller owns the transaction and must commit it;
				// this method only commits one it opened itself.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
		
				retVal = connectionProvider.SaMemberProvider.Insert(tm, entity);
				
				// When the caller opened the scope's transaction, commit is left to the caller. On
				// failure, though, the catch block still rolls it back if it is open.
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				
	            
			}
			catch (System.Exception ex)
			{
				// Rollback runs on any open transaction, including one the caller began. An
				// exception here undoes the caller's earlier work in the same scope.
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				
				// If the exception policy says not to rethrow, the exception is swallowed. The
				// method then returns false, and the transaction has already been rolled back.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }

			return retVal;		
		}
		
		/// <summary>
		///		Inserts multiple SaMember objects.
		/// </summary>
		/// <param name="entityCollection">Collection of SaMember instances.</param>
        [DataObjectMethod(DataObjectMethodType.Insert)]	
		public virtual TList<SaMember> Insert(TList<SaMember> entityCollection)		
		{
		
			SecurityContext.IsAuthorized("Insert"); 

			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool localTransaction = false;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
            try
            {
				// Same ordering rule as in the single Insert: capture HasTransaction before a
				// transaction may be created here, or the commit below would never run.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
				// The whole collection is inserted inside one transaction. A failure on any item
				// rolls back the items already inserted when this method owns the transaction.
				connectionProvider.SaMemberProvider.Insert(tm, entityCollection);
                
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				    
            }
            catch(System.Exception ex)
            {
                if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
                if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			
	
			// The same list instance that was passed in is returned. This happens even when a
			// swallowed exception rolled the insert back, so a returned list does not prove the
			// rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing SaMember object.
		/// </summary>
		/// <param name="entity">SaMember instance.</param>
		/// <remarks>After updating the datasource, the <c>DbCommand.ExecuteNonQuery</c> method. Executes 
		/// the query, and returns the row count.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMember entity)
        {
		
			SecurityContext.IsAuthorized("Update"); 

			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool retVal = false;
			bool localTransaction = false;
        
			Data.Bases.NetTiersProvider connectionProvider = null;
			Data.TransactionManager tm = null; 
			try
			{   
				// HasTransaction must be captured before ValidateOrCreateTransaction for the
				// commit decision below to work.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
		
				retVal = connectionProvider.SaMemberProvider.Update(tm, entity);
				
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				
            }
			catch (System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				// When the policy swallows the exception, the method returns false after rolling
				// back.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }

			return retVal;
		}
		
		/// <summary>
		///		Updates multiple SaMember objects.
		/// </summary>
		/// <param name="entityCollection">Collection of SaMember instances.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMember> Update(TList<SaMember> entityCollection)		
		{
		
			SecurityContext.IsAuthorized("Update"); 

			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool localTransaction = false;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
            try
            {
				// Capture HasTransaction first, so that only a transaction created by this call is
				// committed here.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
				connectionProvider.SaMemberProvider.Update(tm, entityCollection);

				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				    
            }
            catch(System.Exception ex)
            {
                if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
                if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			
	
			// The input list is returned as-is, whether or not the update committed.
			return entityCollection;
		}

		#endregion
		
		#region Save methods
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">Type: <see cref="SaMember"/>. The instance to save to the database.</param>
		/// <returns>true if successful, false if not.</returns>
		/// <remarks>
		/// This method will add <c>SaMember</c>
		/// instance if it is not already present or update it if it is.
		/// The save is atomic and if an exception occurs the method will roll back and
		/// re-raise the exception so that calling code can be aware of the error.
		/// </remarks>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">If One or more of the properties are outside of the specified range or 
		/// validation fails.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMember Save(SaMember entity)
        {
		
			SecurityContext.IsAuthorized("Save"); 

			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}

			bool localTransaction = false;
			Data.TransactionManager tm = null;
			
		    try
            {
				// Capture HasTransaction first, so that only a transaction created by this call is
				// committed here.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				Data.Bases.NetTiersProvider connectionProvider = ConnectionScope.Current.DataProvider;
				// The provider decides per entity whether to insert or update. Its return value is
				// not used; the entity itself is returned.
				connectionProvider.SaMemberProvider.Save(tm, entity);							
				
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
			    
            }
            catch(System.Exception ex)
			{	
            	if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
         
			// If the policy swallowed an exception, the same entity is still returned, although
			// the save was rolled back.
			return entity;
		}

		/// <summary>
		/// Save all <see cref="SaMember"/> instances in the <see cref="TList<SaMember>">TList&lt;SaMember&gt;</see>. .
		/// </summary>
		/// <param name="entityCollection">A collection containing the <see cref="SaMember"/> instances to save.</param>
		/// <returns>true if all are successfully saved, false if not.</returns>
		/// <remarks>
		/// This method will add SaMember
		/// instances in the collection if it is not already present or update it if it is.
		/// This is atomic and if an exception occurs the method will roll back and
		/// re-raise the exception so that calling code can be aware of the error.
		/// </remarks>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">If One or more of the properties of any instance is outside of its specified range or 
		/// any of the instance validation fails.		
		/// </exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMember> Save(TList<SaMember> entityCollection)		
		{
		
			SecurityContext.IsAuthorized("Save"); 

			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool localTransaction = false;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
            try
            {
				// Capture HasTransaction first, so that only a transaction created by this call is
				// committed here.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
				connectionProvider.SaMemberProvider.Save(tm, entityCollection); 
				
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				    
            }
            catch(System.Exception ex)
            {
                if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
                if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			
	
			// The input list is returned unchanged in identity, whether or not the save committed.
			return entityCollection;
		}
        #endregion 
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a <see cref="SaMember"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="SaMember"/> instance to deletes.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// A <see cref="SaMember"/> instance is deleted if it is found in the database by its primary key.
		/// The Delete method returns true if the row is successfully deleted otherwise, it returns false.
		/// </remarks>
        [DataObjectMethod(DataObjectMethodType.Delete)]	
		public override bool Delete(SaMember entity)
        {
		
			SecurityContext.IsAuthorized("Delete"); 

			// Even a delete requires the entity to pass validation. An invalid entity throws
			// before any row is touched.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool retVal = false;
			bool localTransaction = false;
        
			Data.Bases.NetTiersProvider connectionProvider = null;
			Data.TransactionManager tm = null;
			try
			{   
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
                
				retVal = connectionProvider.SaMemberProvider.Delete(tm, entity);
				
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				
	            
			}
			catch (System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }

			return retVal;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="SaMember"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection containing the <see cref="SaMember"/> instances that would be deleted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// A <see cref="SaMember"/> instance is deleted if it is found in the database by its primary key.
		/// The Delete method returns true if the row is successfully deleted otherwise, it returns false.
		/// </remarks>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaMember> Delete(TList<SaMember> entityCollection)		
		{
		
			SecurityContext.IsAuthorized("Delete"); 

			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool localTransaction = false;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
            try
            {
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
	            // The provider's result is kept in a local that is never returned. Callers receive
	            // the input list, not a success flag.
	            bool retval = connectionProvider.SaMemberProvider.Delete(tm, entityCollection);
                
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				    
            }
            catch(System.Exception ex)
            {
                if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
                if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			
	
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaMemberKey key)
		{
			// Deleting by key reduces to the ClientId column alone, so the key carries only that
			// one field here.
			return Delete(key.ClientId);
		}
		
        
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_clientId">会员ID. </param>
		/// <returns>Returns true if operation suceeded.</returns>
        [DataObjectMethod(DataObjectMethodType.Delete)]	
        public virtual bool Delete(int _clientId)
		{
		
			SecurityContext.IsAuthorized("Delete"); 

			bool retVal = false;
			bool localTransaction = false;
        
			Data.Bases.NetTiersProvider connectionProvider = null;
			Data.TransactionManager tm = null;
			try
			{   
				// Capture HasTransaction before a transaction can be created here, or the commit
				// below would be skipped.
				localTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction with no argument, unlike the
				// calls that pass noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				connectionProvider = ConnectionScope.Current.DataProvider;
		
				retVal = connectionProvider.SaMemberProvider.Delete(tm, _clientId);
				
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
				
            }
			catch (System.Exception ex)
			{

				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }

			return retVal;
		}
		
		#endregion Delete Methods

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="SaMember"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_clientId">会员ID.</param>
		/// <param name="deep">Deep or Shallow</param>
		/// <param name="deepLoadType">Deep Load Type.</param>
		/// <param name="childTypes">Optional Parameter;Type to Include in Deep Load.</param>
		/// <returns><see cref="SaMember"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMember DeepLoadByClientId(int _clientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			SecurityContext.IsAuthorized("DeepLoadByClientId"); 
			// The transaction flag is read but not used later in this method. The three calls
			// below run their own authorization checks: "DeepLoadByClientId" here, then
			// "GetByClientId" and "DeepLoad".
			bool localTransaction = ConnectionScope.Current.HasTransaction;
			SaMember retObject = GetByClientId(_clientId);
				        
			// A missing member returns null without calling DeepLoad, so no child loading is
			// attempted.
			if (retObject == null)
			{
				return null;
			}
		
		
			DeepLoad(retObject, deep, deepLoadType, childTypes);
			return retObject;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMember"/> object with no criteria based of the child 
		/// property collection only 1 Level Deep.
		/// </summary>
		/// <param name="entity">A <see cref="SaMember"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]	
		public virtual void DeepLoad(SaMember entity)
		{
			// Shallow with IncludeChildren and no listed types loads only the direct related data.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMember"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="entity">A <see cref="SaMember"/> instance.</param>
		/// <param name="deep">Deep or Shallow flag</param>
        [DataObjectMethod(DataObjectMethodType.Select)]	
		public virtual void DeepLoad(SaMember entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaMember"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="entity">A <see cref="SaMember"/> instance.</param>
		/// <param name="deep">Deep or Shallow flag</param>
		/// <param name="deepLoadType">Deep Load Type.</param>
		/// <param name="childTypes">Optional Parameter;Type to Include in Deep Load.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]		
        public virtual void DeepLoad(SaMember entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			SecurityContext.IsAuthorized("DeepLoad"); 

			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
        
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
				// The entity passed in is filled in place; nothing new is returned.
				connectionProvider.SaMemberProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				if((tm != null) && tm.IsOpen)
				{
					tm.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }

		}
		
		/// <summary>
		/// Deep Load entire <see cref="TList<SaMember>"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="SaMember"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMember> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load entire <see cref="TList<SaMember>"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="SaMember"/> instance.</param>
		/// <param name="deep">Deep or Shallow flag</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMember> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList<SaMember>"/> collection based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="SaMember"/> instance.</param>
		/// <param name="deep">Deep or Shallow flag</param>
		/// <param name="deepLoadType">Deep Load Type.</param>
		/// <param name="childTypes">Optional Parameter;Type to Include in Deep Load.</param>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMember> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			SecurityContext.IsAuthorized("DeepLoad"); 

			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				connectionProvider = ConnectionScope.Current.DataProvider;
	            
	            // Each entity in the list is filled in place.
	            connectionProvider.SaMemberProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(System.Exception ex)
            {
                if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
                if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SaMember object with criteria based of the child 
		/// type property collection only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">A <see cref="SaMember"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMember entity)
		{
			// An empty type list with IncludeChildren saves the direct children only.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaMember object with criteria based of the child 
		/// type property collection only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">A <see cref="SaMember"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMember entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		
			SecurityContext.IsAuthorized("DeepSave"); 

			
			// This validation failure carries no error text, unlike Insert, Update, Save and
			// Delete.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool result = false;
			bool localTransaction = false;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
		    try
            {
				// Capture HasTransaction first, so that only a transaction created by this call is
				// committed.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				connectionProvider = ConnectionScope.Current.DataProvider;
				// The whole object graph goes through one transaction. A failure in any child
				// rolls back the parent too, when this call owns the transaction.
				result = connectionProvider.SaMemberProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
			    
            }
            catch(System.Exception ex)
            {
            	if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
                
            return result;
		}

		/// <summary>
		/// Deep Save the <see cref="TList<SaMember>"/> collection. This overload by default only does a single level deep save 
		/// based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">``TList<SaMember>`` collection.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMember> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 深度保存对象集合
		/// </summary>
		/// <param name="entityCollection">``TList&lt;SaMember&gt;``</param>
		/// <param name="deepSaveType">Deep Save Type.</param>
		/// <param name="childTypes">Optional Parameter;Type to Include in Deep Save.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMember> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		
			SecurityContext.IsAuthorized("DeepSave"); 

			// The entire collection must be valid. One invalid item stops the whole deep save
			// before any database work.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
        
			bool result = false;
			bool localTransaction = false;
			Data.TransactionManager tm = null;
			Data.Bases.NetTiersProvider connectionProvider = null;
		    try
            {
				// Capture HasTransaction first, so that only a transaction created by this call is
				// committed.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				connectionProvider = ConnectionScope.Current.DataProvider;
				result = connectionProvider.SaMemberProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				if(!localTransaction)
				{
					if(tm != null && tm.IsOpen) tm.Commit();
				}
            }
            catch(System.Exception ex)
            {
            	if((tm != null) && tm.IsOpen)
                {
                    tm.Rollback();
                }
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
        
			// This is false when the provider reports failure, or when an exception was swallowed
			// by the policy after rollback.
			return result;
		}
		
		#endregion

		#region private members

		/// <summary>
		/// A single static context is shared by every instance and thread, and it is used for all
		/// authorization checks in this class.
		/// </summary>
		private static SecurityContext<SaMember> securityContext = new SecurityContext<SaMember>();
		/// <summary>
		/// This is the Enterprise Library exception-handling policy name. Its configuration decides
		/// whether each caught exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// When false, ValidateOrCreateTransaction is asked to create a transaction whenever the
		/// scope has none.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion		
	
        #endregion NetTiers Specific Code
	}
}
