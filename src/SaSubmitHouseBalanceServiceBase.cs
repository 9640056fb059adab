#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// The base Service class for SaSubmitHouseBalanceService.  
	/// Business logic that is NOT specific to the table <see cref="SaSubmitHouseBalance"/>
	/// that this service object services should NOT go in this class.  You should override the methods in the Impl
	/// to add in your additional code.
	/// </summary>
    [DataObject]
	[CLSCompliant(true)]
	public class SaSubmitHouseBalanceServiceBase : ServiceBase<SaSubmitHouseBalance, SaSubmitHouseBalanceKey>
	{	
		#region Factory Methods

        /// <summary>
        /// 创建 <see cref="SaSubmitHouseBalance"/> 对象实例
        /// </summary>
        /// <returns><see cref="SaSubmitHouseBalance"/> object</returns>
        /// <remarks>
        /// 当你要创建一个新的Entity时，调用这个方法而不用new
        /// </remarks>
        public static SaSubmitHouseBalance CreateSaSubmitHouseBalance(int _contractId, decimal _sbBalancePrice, DateTime _sbBalanceDate, int _sbBalanceMan)
        {
            // This sets only the four required fields. Every other property keeps its default,
            // including SbId, which is filled in by the store on insert.
            SaSubmitHouseBalance newSaSubmitHouseBalance = new SaSubmitHouseBalance();
            newSaSubmitHouseBalance.ContractId = _contractId;
            newSaSubmitHouseBalance.SbBalancePrice = _sbBalancePrice;
            newSaSubmitHouseBalance.SbBalanceDate = _sbBalanceDate;
            newSaSubmitHouseBalance.SbBalanceMan = _sbBalanceMan;
            return newSaSubmitHouseBalance;
        }
        #endregion //Factory Methods
		
		#region SecurityContext
		
		/// <summary>
		/// The security context associated with this service.
        /// If a security context has not yet been specified, the PrincipalEntity is dynamically
        /// generated from the current principal in the GenericIdentity
        /// </summary>
        public static SecurityContext<SaSubmitHouseBalance> SecurityContext
		{
			// One shared instance is used for every service instance and every thread in the
			// process.
			get{ return securityContext; }
		}
		
		/// <summary>
		/// Used internally. The security context (the current Entity's Principal)
		/// associated with this business/service layer.
		/// </summary>
		private static SecurityContext<SaSubmitHouseBalance> securityContext = new SecurityContext<SaSubmitHouseBalance>();
		
		#endregion

		#region Constants
		/// <summary>
		/// The exception policy name defined in the enterprise library config for the
		/// Service layer.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		
		/// <summary>
		/// Default TransactionManager behaviour is NOT to supress transactions and enroll if one exists.  This means that the when
		/// a service method on this service is called any Inserts,Updates, and Deletes do NOT actually propagate to the underlying
		/// DataSource and are subject to a later commit or rollback (via TransactionManager or some other mechanism.) 
		/// This is the default behaviour because it is NOT wise to
		/// instantiate transactions unless you actually need one.  Another benefit of participating in a transaction is that you are
		/// guaranteed that the service methods all run on the same database Connection. Therefore you can obtain locks if you need to
		/// and access the database connection safely from within a Transaction.
		/// </summary> 
		private static readonly bool noTranByDefault = false;
		
		#endregion
		
		#region GetByContractId methods

		/// <summary>
		///	非级联  获取/检索 集合使用 此方法的 'ContractId' 属性
        /// 检索自 SQL Server 后备数据源。
        /// </summary>
		/// <param name="_contractId">合同ContractTable.ContractId.</param>
		/// <returns>一个 <see cref="TList`1"/> 对象实例 关联到指定的组合键.</returns>
        /// <remarks>
		/// 方法 'GetByContractId' 的 存储过程 主键.
        /// </remarks>        
        [DataObjectMethod(DataObjectMethodType.Select)]
		
		public virtual TList<SaSubmitHouseBalance> GetByContractId(int _contractId )
		{
			#region Custom  GetByContractId
            // The authorization check runs before any transaction is opened.
            SecurityContext.IsAuthorized("GetByContractId");
            TList<SaSubmitHouseBalance> _saSubmitHouseBalances = null;
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

            try
            {
                // With noTranByDefault false, the read joins a current transaction and sees its
                // uncommitted inserts, updates and deletes.
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                // The provider result is copied into a new TList. A swallowed error leaves the
                // result null rather than empty.
                _saSubmitHouseBalances = new TList<SaSubmitHouseBalance>(currentProvider.SaSubmitHouseBalanceProvider.GetByContractId(_contextTransaction, _contractId));
            }
            catch (Exception e)
            {
                // Even a read rolls back the open transaction on error, including one the caller
                // began.
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();

                // HandleException decides through the configured policy whether to rethrow. When
                // it does not, execution continues to the return below.
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }

            return _saSubmitHouseBalances;
			#endregion
		}

		/// <summary>
		///	非级联  获取/检索 集合使用 此方法的 'ContractId' 属性
        /// 检索自 SQL Server 后备数据源。
        /// </summary>
		/// <param name="_contractId">合同ContractTable.ContractId.</param>
		/// <param name="start">开始.分页.</param>
        /// <param name="pageLength">长度.分页.</param>
		/// <param name="totalCount">总记录数.分页.</param>
		/// <returns>一个 <see cref="TList`1"/> 对象实例 关联到指定的组合键.</returns>
        /// <remarks>
		/// 方法 'GetByContractId' 的 存储过程 主键.
        /// </remarks>        
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSubmitHouseBalance> GetByContractId(int _contractId, int start, int pageLength, out int totalCount)
		{
			#region Custom GetByContractId - paged

            SecurityContext.IsAuthorized("GetByContractId");
            // An out parameter must be assigned on every path. Minus one stays in place when the
            // provider throws and the error is swallowed, so it signals "no count" rather than
            // zero rows.
            totalCount = -1;
			
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;           

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                TList<SaSubmitHouseBalance> _saSubmitHouseBalances = new TList<SaSubmitHouseBalance>(currentProvider.SaSubmitHouseBalanceProvider.GetByContractId(_contextTransaction, _contractId, start, pageLength, out totalCount));
                
            
                return _saSubmitHouseBalances;
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();

                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                // This is reached only when the policy swallows the error; the caller gets null
                // and totalCount of minus one.
                return null;
            }
			#endregion
		} 
		
		#endregion
			
		#region Get By Index Methods

		/// <summary>
		///	非级联  获取/检索 使用指定此方法的索引属性 (必须具有至少一个参数)
        /// 检索自 SQL Server 后备数据源。
        /// </summary>
		/// <param name="key">组合主键实例.</param>
		/// <returns>一个<see cref="SaSubmitHouseBalance"/> 对象实例 相应指定的组合主键.</returns>
        /// <remarks>
		/// 方法 'Get' 的 存储过程 主键.
        /// </remarks>        
        [DataObjectMethod(DataObjectMethodType.Select)]
        public override SaSubmitHouseBalance Get(SaSubmitHouseBalanceKey key)
        {
            // The key has a single part, so lookup by key is the same as lookup by SbId.
            return GetBySbId(key.SbId );
        }
		
		/// <summary>
		///	非级联  获取/检索 使用指定此方法的索引属性 (必须具有至少一个参数)
        /// 检索自 SQL Server 后备数据源。
        /// </summary>
		/// <param name="_sbId">主键.</param>
		/// <returns>一个<see cref="SaSubmitHouseBalance"/> 对象实例 相应指定的组合主键.</returns>
        /// <remarks>
		/// 方法 'Get' 的 存储过程 主键.
        /// </remarks>        
        [DataObjectMethod(DataObjectMethodType.Select)]
		
		public virtual SaSubmitHouseBalance GetBySbId(int _sbId )
		{
			#region Custom GetBySbId
			// The operation name passed here is the rule name used for authorization, so renaming
			// it changes which rule applies.
			SecurityContext.IsAuthorized("GetBySbId");
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                return currentProvider.SaSubmitHouseBalanceProvider.GetBySbId(_contextTransaction, _sbId);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();

                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                // For this reference type, default is null, the same as when no row matches.
                return default(SaSubmitHouseBalance);
            }
			#endregion
		}		
		
		/// <summary>
		///	非级联  获取/检索 使用指定此方法的索引属性 (必须具有至少一个参数)
        /// 检索自 SQL Server 后备数据源。
        /// </summary>
		/// <param name="_sbId">主键.</param>
		/// <param name="start">开始.分页.</param>
        /// <param name="pageLength">长度.分页.</param>
		/// <param name="totalCount">总记录数.分页.</param>
		/// <returns>一个<see cref="SaSubmitHouseBalance"/> 对象实例 相应指定的组合主键.</returns>
        /// <remarks>
		/// 方法 'Get' 的 存储过程 主键.
        /// </remarks>        
        [DataObjectMethod(DataObjectMethodType.Select)]
		
		public virtual SaSubmitHouseBalance GetBySbId(int _sbId , int start, int pageLength, out int totalCount)
		{
			#region Custom GetBySbId - paged

            SecurityContext.IsAuthorized("GetBySbId");
			// As in the other paged calls, minus one marks a count that was never filled in.
			totalCount = -1;			
			
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;           

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                return currentProvider.SaSubmitHouseBalanceProvider.GetBySbId(_contextTransaction, _sbId, start, pageLength, out totalCount);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();

                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return null;
            }
			#endregion
		}		
		
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		检索自 SQL Server 后备数据源。
		/// </summary>
		/// <returns>表的所有记录.</returns>
        public override TList<SaSubmitHouseBalance> GetAll()
        {
            SecurityContext.IsAuthorized("GetAll");
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                return currentProvider.SaSubmitHouseBalanceProvider.GetAll(_contextTransaction);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
                
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return null;
            }
        }
		
		/// <summary>
		///		检索自 SQL Server 后备数据源。
		/// </summary>
        /// <param name="start">开始.分页.</param>
        /// <param name="pageLength">长度.分页.</param>
		/// <param name="totalCount">总记录数.分页.</param>
		/// <returns>表的所有记录.</returns>
        public virtual TList<SaSubmitHouseBalance> GetAll(int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetAll");
            totalCount = -1;
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                return currentProvider.SaSubmitHouseBalanceProvider.GetAll(_contextTransaction, start, pageLength, out totalCount);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
                                
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return null;
            }
        }
		
		#endregion
		
		#region GetPaged

		/// <summary>
		///	使用此方法的 '分页' 方法
        ///	检索自 SQL Server 后备数据源。
		///	当你用它来为一个对象的数据源控件给一个对象实现数据分页。
        /// </summary>
		///<param name="totalCount">总记录数.</param>
		/// <returns>匹配项的 TList集合.</returns>
        public virtual TList<SaSubmitHouseBalance> GetPaged(out int totalCount)
        {
            // With start 0 and a page length of Int32.MaxValue, effectively every row comes back
            // in one page, unfiltered and unsorted.
            return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
        }
		
		/// <summary>
		///	使用此方法的 '分页' 方法
        ///	检索自 SQL Server 后备数据源。
		///	当你用它来为一个对象的数据源控件给一个对象实现数据分页。
        /// </summary>
        /// <param name="start">开始.分页.</param>
        /// <param name="pageLength">长度.分页.</param>
		/// <param name="totalCount">总记录数.分页.</param>
		/// <returns>匹配项的 TList集合.</returns>
        public virtual TList<SaSubmitHouseBalance> GetPaged(int start, int pageLength, out int totalCount)
        {
            return GetPaged(null, null, start, pageLength, out totalCount);
        }

        /// <summary>
		///	根据指定的WHERE子句与分页返回匹配项
        ///	检索自 SQL Server 后备数据源。
		///	当你用它来为一个对象的数据源控件给一个对象实现数据分页。
        /// </summary>
        /// <param name="whereClause">指定返回或不返回匹配项的条件.</param>
        /// <param name="orderBy">指定的排序字段(不支持多字段排序，为空时要设置成null). 用法 : ORDER BY来生成字符串.</param>
		/// <param name="totalCount">总记录数.分页.</param>
		/// <param name="start">开始行.分页.</param>
        /// <param name="pageLength">每页多少行</param>
		/// <returns>匹配项的 TList集合.</returns>
        public override TList<SaSubmitHouseBalance> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetPaged");
            totalCount = -1;
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                return currentProvider.SaSubmitHouseBalanceProvider.GetPaged(_contextTransaction, whereClause, orderBy, start, pageLength, out totalCount);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
                
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return null;
            }
        }

        /// <summary>
		///	根据指定的WHERE子句与分页来返回总记录数
        ///	检索自 SQL Server 后备数据源。
        /// </summary>
        /// <param name="whereClause">指定返回或不返回匹配项的条件.</param>
		/// <param name="totalCount">总记录数.分页.</param>
		/// <returns>表的所有记录.</returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // Only the count is wanted, but the paged query with Int32.MaxValue still loads every
            // matching row, so the cost grows with the match count.
            GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
            // This returns the same value as the out parameter, minus one if the query failed and
            // the error was swallowed.
            return totalCount;
        }
		
		#endregion
		
		#region Find

		/// <summary>
		///	其中 (使用参数, 但不提供分页的速度更快地实施 'Find' 方法) 
        ///  通过动态 SQL '参数化' 语句检索自 SQL Server 后备数据源。
        /// </summary>
        /// <param name="whereClause">指定返回或不返回匹配项的条件 (在构建表达式过程中用到 'params', ie: 别名, 用你自己的条件来创建对象).</param>
        /// <returns></returns>
        public virtual TList<SaSubmitHouseBalance> Find(string whereClause)
        {
            SecurityContext.IsAuthorized("Find");
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                return currentProvider.SaSubmitHouseBalanceProvider.Find(_contextTransaction, whereClause);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
                
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return null;
            }
        }		
		
		/// <summary>
		///	其中语句,但有分页的速度可慢一些的实施 'Find' 方法 (使用参数) 
        /// 通过动态 SQL '参数化' 语句检索自 SQL Server 后备数据源。
        /// </summary>
        /// <param name="whereClause">指定返回或不返回匹配项的条件 'params' (在构建表达式过程中用到 ie: 别名, 用你自己的条件来创建对象).</param>
		/// <param name="totalCount">返回总行数.</param> 
		/// <param name="start">返回行的行数的开始.</param> 
		/// <param name="pageLength">返回行数.</param>
        /// <returns></returns>
        public override TList<SaSubmitHouseBalance> Find(string whereClause, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("Find");
            totalCount = -1;
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                return currentProvider.SaSubmitHouseBalanceProvider.Find(_contextTransaction, whereClause, start, pageLength, out totalCount);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
                
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
                return null;
            }
        }
        
        /// <summary>
		/// 基于参数集合生成的过滤进行检索
        /// </summary>
		/// <param name="parameters">参数集合</param>
		/// <returns>一个 <see cref="TList{SaSubmitHouseBalance}"/> 对象</returns>
        public virtual TList<SaSubmitHouseBalance> Find(IFilterParameterCollection parameters)
        {
			return Find(parameters, (string)null);
        }
        
        /// <summary>
        /// 基于参数集合生成的过滤进行检索
        /// </summary>
        /// <param name="parameters">参数集合</param>
        /// <param name="sortColumns">排序集合</param>
        /// <returns>一个 <see cref="TList{SaSubmitHouseBalance}"/> 对象</returns>
        public virtual TList<SaSubmitHouseBalance> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
        {
            // A null sortColumns throws before the authorization check, because ToString is called
            // on it directly.
            return Find(parameters, sortColumns.ToString());
        }
        
        /// <summary>
        /// 基于参数集合生成的过滤进行检索
        /// </summary>
        /// <param name="parameters">参数集合</param>
        /// <param name="orderBy">排序字符串</param>
        /// <returns>一个 <see cref="TList{SaSubmitHouseBalance}"/> 对象</returns>
        public virtual TList<SaSubmitHouseBalance> Find(IFilterParameterCollection parameters, string orderBy)
        {
            SecurityContext.IsAuthorized("Find");
            TransactionManager _contextTransaction = null;
            TList<SaSubmitHouseBalance> rows = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                rows = currentProvider.SaSubmitHouseBalanceProvider.Find(_contextTransaction, parameters, orderBy);	
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
                
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }

            // The result is null after a swallowed error, not an empty list.
            return rows;
        }
        
        /// <summary>
        /// 基于参数集合生成的过滤进行检索
        /// </summary>
        /// <param name="parameters">参数集合</param>
        /// <param name="sortColumns">排序集合</param>
        /// <param name="start">开始行编号</param>
        /// <param name="pageLength">返回行的数量</param>
        /// <param name="count">总行数</param>
        /// <returns>一个 <see cref="TList{SaSubmitHouseBalance}"/> 对象</returns>
        public virtual TList<SaSubmitHouseBalance> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
        {
            // A null sortColumns throws here in the same way before any query runs.
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
        }
        /// <summary>
        /// 基于参数集合生成的过滤进行检索
        /// </summary>
        /// <param name="parameters">参数集合</param>
        /// <param name="orderBy">排序字符串</param>
        /// <param name="start">开始行编号</param>
        /// <param name="pageLength">返回行的数量</param>
        /// <param name="count">总行数</param>
        /// <returns>一个 <see cref="TList{SaSubmitHouseBalance}"/> 对象</returns>
        public virtual TList<SaSubmitHouseBalance> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
        {
            SecurityContext.IsAuthorized("Find");
            // Minus one remains when the provider fails and the error is swallowed.
            count = -1;
            TransactionManager _contextTransaction = null;
            TList<SaSubmitHouseBalance> rows = null;
            NetTiersProvider currentProvider = null;

            try
            {
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                rows = currentProvider.SaSubmitHouseBalanceProvider.Find(_contextTransaction, parameters, orderBy, start, pageLength, out count);
            }
            catch (Exception e)
            {
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
                
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }

            return rows;
        }

        #endregion

		#region Insert methods

		/// <summary>
		///	插入一个 <see cref="SaSubmitHouseBalance"/> 对象实例至LINQ后备数据源
        /// </summary>
		/// <remarks>在插入完成后,<see cref="SqlEntity{SaSubmitHouseBalance}.SaveState"/>为SAVESTATE.Insert</remarks>
		/// <param name="entity">遵循 T:XXX.Entities.SaSubmitHouseBalance 要插入的类.</param>
        /// <returns>插入成功返回ture,失败返回false. </returns>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(SaSubmitHouseBalance entity)
        {		
            SecurityContext.IsAuthorized("Insert");
			// Validation runs before any connection or transaction is touched. An invalid entity
			// therefore never opens a transaction.
			if ( !entity.IsValid ) throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool result = false;
			bool hasTransaction = false; 			
            TransactionManager _contextTransaction = null;

			try 
			{
				///检查事务里是否有当前实体
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSubmitHouseBalanceProvider.Insert( _contextTransaction, entity ); 
				// The commit runs only when this call opened the transaction. With a joined
				// transaction the insert is not committed here and can still be rolled back by the
				// owner.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                // A failure rolls back the whole scope transaction, including a caller's joined
                // one. Work done earlier in that transaction is lost with it.
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
				// When the policy asks for a rethrow, the exception propagates with its original
				// stack. Otherwise the method falls through and returns false.
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

            return result;        
        }
        
        /// <summary>
		/// 在事务中创建实体.
		/// </summary>
		/// <remarks>使用在 'entityCollection' 因为 < see cref="SqlEntity（T）"/>为 <see cref="Microsoft.Practices.EnterpriseLibrary.Data.SqlClient.SaveState.Insert"/></remarks>
		/// <param name="entityCollection"><see cref="Microsoft.Practices.EnterpriseLibrary.Data.SqlClient.SaveState.Insert"/> 要插入的实体集合.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]		
        public virtual TList<SaSubmitHouseBalance> Insert(TList<SaSubmitHouseBalance> entityCollection)
        {		
            SecurityContext.IsAuthorized("Insert");
			// Invalid items are gathered into one exception for the whole collection. No item is
			// inserted if any one of them fails validation.
			if ( !entityCollection.IsValid ) throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaSubmitHouseBalance>(entityCollection));
			bool hasTransaction = false; 			
            TransactionManager _contextTransaction = null;
 
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSubmitHouseBalanceProvider.Insert( _contextTransaction, entityCollection ); 
				// The commit applies only when this call created the transaction. For a joined
				// transaction the whole batch stays pending until the owner commits.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
							    
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
            // The same collection instance is returned whether the insert succeeded or the error
            // was swallowed by the policy. The caller cannot tell the two cases apart from the
            // return value.
            return entityCollection;         
        }		
		#endregion Insert methods

		#region Update Methods
		
		/// <summary>
		///	更新一个 <see cref="SaSubmitHouseBalance"/> 对象实例至后备数据源
        /// </summary>
		/// <remarks>更新成功后,<see cref="SqlEntity{SaSubmitHouseBalance}.SaveState"/>为SAVESTATE.Clean</remarks>
		/// <param name="entity">遵循 T:XXX.Entities.SaSubmitHouseBalance 要更新的类.</param>
        /// <returns>更新成功返回ture,失败返回false. </returns>
        [DataObjectMethod(DataObjectMethodType.Update)]		
        public override bool Update(SaSubmitHouseBalance entity)
        {		
            SecurityContext.IsAuthorized("Update");
			if ( !entity.IsValid ) throw new EntityNotValidException(entity, "Update", entity.Error);
			bool result = false;
			bool hasTransaction = false;
            TransactionManager _contextTransaction = null;
 
			try
			{
				///检查事务里是否有当前实体
				hasTransaction = ConnectionScope.Current.HasTransaction;
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSubmitHouseBalanceProvider.Update( _contextTransaction, entity ); 
				// The commit runs only when no transaction existed before the call; otherwise the
				// update waits for the outer commit or rollback.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

            return result;
        }
        
        /// <summary>
		/// 在事务中更新实体
		/// </summary>
		/// <remarks>使用在 'entityCollection' 因为 < see cref="SqlEntity（T）"/>为 SAVESTATE.Update</remarks>
		/// <param name="entityCollection">要更新的实体集合.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		
        public virtual TList<SaSubmitHouseBalance> Update(TList<SaSubmitHouseBalance> entityCollection)
        {		
            SecurityContext.IsAuthorized("Update");
			// The whole batch is rejected if any item is invalid.
			if ( !entityCollection.IsValid ) throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaSubmitHouseBalance>(entityCollection));
			bool hasTransaction = false;
            TransactionManager _contextTransaction = null;
 
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSubmitHouseBalanceProvider.Update( _contextTransaction, entityCollection ); 
				// The batch update is committed here only when this call opened the transaction.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
			    if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
            return entityCollection;         
        }		
		#endregion Update Methods

		#region Save Methods

		/// <summary>
        /// << see cref="SqlEntity{T}.SaveState"/>,==Remove或Delete,则删除实体
		/// ,<see cref="SqlEntity{T}.SaveState"/> == New，则<see cref="Insert(SaSubmitHouseBalance)"/>插入
		/// ,<see cref="SqlEntity{T}.SaveState"/> == Dirty或者Clean,则<see cref="Update(SaSubmitHouseBalance)"/> 更新.
        /// </summary>
		/// <remarks>返回时更新成功/插入/删除后, <see cref="SqlEntity{SaSubmitHouseBalance}.SaveState"/> 通过标志位 SAVESTATE.Clean.</remarks>
		/// <param name="entity">遵循 T:XXX.Entities.SaSubmitHouseBalance 要保存的类.</param>
        /// <returns>保存成功返回ture,失败返回false. </returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		
        public override SaSubmitHouseBalance Save(SaSubmitHouseBalance entity)
        {		
            SecurityContext.IsAuthorized("Save");
			if ( !entity.IsValid ) throw new EntityNotValidException(entity, "Save", entity.Error);
			bool hasTransaction = false;
            TransactionManager _contextTransaction = null;
			try 
			{
				///检查事务里是否有当前实体
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSubmitHouseBalanceProvider.Save( _contextTransaction, entity ); 
				// Save chooses insert, update or delete from the entity's state. The commit below
				// applies only when this call created the transaction.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if (_contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
							    
			    if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
            // The entity passed in is returned even after a swallowed failure, so its state may
            // not reflect what was stored.
            return entity;
        } 
		
		/// <summary>
		///		保存' <see cref="TList{T}"/> of <see cref="SaSubmitHouseBalance"/>对象实例至后备数据源.
		///		这个方法不支持深节约.
		/// </summary>
		/// <remarks>返回时更新成功后, 参看返回的 <see cref="TList{SaSubmitHouseBalance}"/> 插入/或更新的属性项.</remarks>
		/// <param name="entityCollection"><see cref="Microsoft.Practices.EnterpriseLibrary.Data.SqlClient.SaveState.Insert"/> 要插入的实体集合.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		
        public virtual TList<SaSubmitHouseBalance> Save(TList<SaSubmitHouseBalance> entityCollection)
        {
            SecurityContext.IsAuthorized("Save");

			if (!entityCollection.IsValid)
			{
				// The whole batch is refused before a transaction opens if any item fails
				// validation.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaSubmitHouseBalance>(entityCollection));
			}
			
			bool hasTransaction = false;
            TransactionManager _contextTransaction = null;
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSubmitHouseBalanceProvider.Save( _contextTransaction, entityCollection ); 
				// The commit runs only when this call opened the transaction.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
							    
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return entityCollection;         
        }		

		#endregion Save Methods

		#region Delete methods
		
		/// <summary>
		/// 删除一个 <see cref="SaSubmitHouseBalance"/> 对象实例
        /// </summary>
		/// <remarks>删除成功后, <see cref="SqlEntity{SaSubmitHouseBalance}.SaveState"/> 通过标志位 SAVESTATE.Clean.</remarks>
		/// <param name="entity">遵循 T:XXX.Entities.SaSubmitHouseBalance 要删除的类.</param>
        /// <returns>成功时返回真.</returns>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(SaSubmitHouseBalance entity)
        {
            SecurityContext.IsAuthorized("Delete");
            // An entity has to pass validation even to be deleted. An invalid one throws before
            // anything reaches the store.
            if ( !entity.IsValid ) throw new EntityNotValidException(entity, "Delete", entity.Error);
            bool result = false;
			bool hasTransaction = false;
			TransactionManager _contextTransaction = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSubmitHouseBalanceProvider.Delete( _contextTransaction, entity ); 
				
				// The delete is committed here only when no transaction existed before the call.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();

			}
			catch (Exception e)
			{
				if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

			return result;
        }
        
        /// <summary>
		/// 在事务中删除实体
		/// </summary>
		/// <remarks>使用在 'entityCollection' 因为 < see cref="SqlEntity（T）"/>为 <see cref="Microsoft.Practices.EnterpriseLibrary.Data.SqlClient.SaveState.Deleted"/></remarks>
		/// <param name="entityCollection">要删除的实体集合.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		
        public virtual TList<SaSubmitHouseBalance> Delete(TList<SaSubmitHouseBalance> entityCollection)
        {		
            SecurityContext.IsAuthorized("Delete");
			// Every item must be valid even for deletion.
			if ( !entityCollection.IsValid ) throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaSubmitHouseBalance>(entityCollection));
			bool hasTransaction = false;
            TransactionManager _contextTransaction = null;
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSubmitHouseBalanceProvider.Delete( _contextTransaction, entityCollection ); 
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
							    
			    if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
            return entityCollection;         
        }		

        /// <summary>
		/// 删除一个 <see cref="SaSubmitHouseBalance"/> 对象实例
        /// </summary>
		/// <remarks>删除成功后, <see cref="SqlEntity{SaSubmitHouseBalance}.SaveState"/> 通过标志位 SAVESTATE.Clean.</remarks>
		/// <param name="key">组合主键'{SbId}'.</param>
        /// <returns>成功时返回真.</returns>	
        public bool Delete(SaSubmitHouseBalanceKey key)
        {
            // The key holds only SbId, so this forwards to the id-based delete.
            return Delete(key.SbId);
        }

        /// <summary>
		/// 删除一个 <see cref="SaSubmitHouseBalance"/> 对象实例 引用指定的主键
        /// </summary>
		/// <remarks>删除成功后, <see cref="SqlEntity{SaSubmitHouseBalance}.SaveState"/> 通过标志位 SAVESTATE.Clean.</remarks>
		/// /// <param name="_sbId">主键</param>
        /// <returns>成功时返回真.</returns>	
        [DataObjectMethod(DataObjectMethodType.Delete)]		
		public virtual bool Delete(int _sbId)
        {
            SecurityContext.IsAuthorized("Delete");
            bool result = false;
			bool hasTransaction = false;
			TransactionManager _contextTransaction = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
                // This overload is called without the noTranByDefault argument that the other
                // methods pass.
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

                result = currentProvider.SaSubmitHouseBalanceProvider.Delete(_contextTransaction, _sbId);
				
				// The commit runs only when this call opened the transaction; a joined transaction
				// is left to its owner.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
			    if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

			return result;
        }		
		
		#endregion Delete methods


		#region DeepLoad Methods
		
		/// <summary>
		///	深加载集合的属性 (忽略<see cref="DeepLoadType" />)
		/// </summary>
		/// <param name="_sbId">主键.</param>
		/// <param name="deep">
		///	<c>true</c> 如果你想深加载复杂类型属性 <see cref="DeepLoadType.IncludeChildren"/>, 否则,为 <c>false</c> . 
		/// </param>
		/// <param name="deepLoadType">
		///  <see cref="DeepLoadType.IncludeChildren"/> 或者 <see cref="DeepLoadType.ExcludeChildren"/>.
		/// </param>
		/// <param name="childTypes">类型从 <see cref="SaSubmitHouseBalance"/> the entity hierarchy that should be deep loaded.</param>
		/// <returns>
		/// 类型 <see cref="SaSubmitHouseBalance"/>
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
        public virtual SaSubmitHouseBalance DeepLoadBySbId(int _sbId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepLoadBySbId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup goes through GetBySbId, so its own authorization check and error handling
			// apply before the deep load.
			SaSubmitHouseBalance retEntity = GetBySbId(_sbId);
 
			// When no record exists for the id, null is returned without a deep load.
			if ( retEntity != null )
			{
				DeepLoad(retEntity, deep, deepLoadType, childTypes);
			}
			
			return retEntity;
        }
		
		/// <summary>
		///	深加载集合的属性 (忽略<see cref="DeepLoadType" />)
		/// </summary>
		/// <param name="entity">A type of <c>SaSubmitHouseBalance</c> 主键.</param>
		/// <remarks>重载方法. 深加载方法 .
		///	Default DeepLoadType.IncludeChildren. 默认加载该类型，外键Type成员，用户接口（双向），和className实体类型实体中的任何属性.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]		
        public virtual void DeepLoad(SaSubmitHouseBalance entity)
        {
			// The defaults are a shallow load (deep = false), children included, and no type
			// filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
		
		/// <summary>
		///	深加载集合的属性 (忽略<see cref="DeepLoadType" />)
		/// </summary>
		/// <param name="entity">类型 <c>SaSubmitHouseBalance</c> 实例.</param>
		/// <param name="deep">
		///	<c>true</c> 如果你想深加载复杂类型属性 <see cref="DeepLoadType.IncludeChildren"/>, 否则为<c>false</c> . 
		/// </param>
		/// <remarks>重载方法. 深加载方法 .
		///	Default DeepLoadType.IncludeChildren. 默认加载该类型，外键Type成员，用户接口（双向），和className实体类型实体中的任何属性.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]		
        public virtual void DeepLoad(SaSubmitHouseBalance entity, bool deep)
        {
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
		
		/// <summary>
		///	深加载集合的属性 (忽略<see cref="DeepLoadType" />)
		/// </summary>
		/// <param name="entity">A type of <c>SaSubmitHouseBalance</c> 主键</param>
		/// <param name="deep">
		///	<c>true</c> 如果你想深加载复杂类型属性 <see cref="DeepLoadType.IncludeChildren"/>, 否则为<c>false</c> . 
		/// </param>
		/// <param name="deepLoadType">
		///  <see cref="DeepLoadType.IncludeChildren"/> 或者 <see cref="DeepLoadType.ExcludeChildren"/>.
		/// </param>
		/// <param name="childTypes">类型从 <see cref="SaSubmitHouseBalance"/> the entity hierarchy that should be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]		
        public virtual void DeepLoad(SaSubmitHouseBalance entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepLoad");
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

			try
			{
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				
                // Reads also join or open the scope transaction, so they run on the same
                // connection as any pending writes and can see them before commit.
                currentProvider.SaSubmitHouseBalanceProvider.DeepLoad(_contextTransaction, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			
        }

		/// <summary>
		///	深加载集合的属性 (忽略<see cref="DeepLoadType" />)
		/// </summary>
		/// <param name="entityCollection">类型的集合 <c>SaSubmitHouseBalance</c> 主键</param>
		/// <remarks>重载方法。深加载方法。
		///	Default DeepLoadType.IncludeChildren. 默认加载该类型，外键Type成员，用户接口（双向），和className实体类型实体中的任何属性.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]		
        public virtual void DeepLoad(TList<SaSubmitHouseBalance> entityCollection)
        {
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		///	深加载集合的属性 (忽略<see cref="DeepLoadType" />)
		/// </summary>
		/// <param name="entityCollection">类型的集合 <c>SaSubmitHouseBalance</c> 主键</param>
		/// <param name="deep">
		///	<c>true</c> 如果你想深加载复杂类型属性 <see cref="DeepLoadType.IncludeChildren"/>, 否则为<c>false</c> . 
		/// </param>
		/// <remarks>重载方法。深加载方法。
		///	Default DeepLoadType.IncludeChildren. 默认加载该类型，外键Type成员，用户接口（双向），和className实体类型实体中的任何属性.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]		
        public virtual void DeepLoad(TList<SaSubmitHouseBalance> entityCollection, bool deep)
        {
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// The false flag keeps this overload from being offered as the default select method to
		/// data source controls.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]		
		public override void DeepLoad(TList<SaSubmitHouseBalance> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {		
			SecurityContext.IsAuthorized("DeepLoad");
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

			try
			{
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                // The deep load of the collection runs in one scope transaction, so every item is
                // read on the same connection.
                currentProvider.SaSubmitHouseBalanceProvider.DeepLoad(_contextTransaction, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
                if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			
        }
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// 深保存目标 <see cref="SaSubmitHouseBalance"/> 属性
		/// </summary>
		/// <remarks>
		/// 你可以控制 DeepSave 行为. 创建 DeepSave 方法 (参看 the MyEntityBase) 默认 <see cref="DeepSaveType"/>为 <see cref="DeepSaveType.IncludeChildren"/>
		/// </remarks>
		/// <param name="entity">类型为<c>SaSubmitHouseBalance</c>,NET的实体实例</param>
		/// <returns>成功返回ture，反之false</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(SaSubmitHouseBalance entity)
        {
			// The defaults are to include children, with an empty type filter.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }	
			
		/// <summary>
		/// 深保存目标 <see cref="SaSubmitHouseBalance"/> 属性 和 <see cref="DeepSaveType"/>
		/// </summary>
		/// <remarks>
		/// 你可以控制 DeepSave 行为. 创建 DeepSave 方法 (参看 the MyEntityBase) 默认 <see cref="DeepSaveType"/>为 <see cref="DeepSaveType.IncludeChildren"/>
		/// </remarks>
		/// <param name="entity">类型为<c>SaSubmitHouseBalance</c>, NET的实体实例</param>
		/// <param name="deepSaveType"> <see cref="DeepSaveType.IncludeChildren"/> 或者 <see cref="DeepSaveType.ExcludeChildren"/> (忽略 <paramref name="childTypes"/> 如果你使用 <see cref="DeepSaveType.IncludeChildren"/> )</param>
		/// <param name="childTypes">仅当<paramref name="deepSaveType"/> 参数为 <see cref="DeepSaveType.ExcludeChildren"/> 时生效,深保存的类型对象 <see cref="SaSubmitHouseBalance"/> 类别.</param>
		/// <remarks>
		/// 你可以控制 DeepSave 行为. 创建 DeepSave 方法 (参看 the MyEntityBase) 默认 <see cref="DeepSaveType"/>为 <see cref="DeepSaveType.IncludeChildren"/>
		/// </remarks>
		/// <returns>成功返回ture，反之false.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(SaSubmitHouseBalance entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepSave");

			if ( !entity.IsValid )
			{
				// A deep save of an invalid root is refused before any transaction is opened, so
				// nothing is written and nothing has to be rolled back.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool result = false;
			bool hasTransaction = false;
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

			try
			{
				///检查事务里是否有当前实体
				hasTransaction = ConnectionScope.Current.HasTransaction;
                // The commit below depends on whether a transaction existed before this call. A
                // caller that already opened one owns its commit, so nested saves succeed or fail
                // together with it.
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;

				// The result is true only when the provider reports success. It stays false if the
				// exception policy swallows an error.
				result = currentProvider.SaSubmitHouseBalanceProvider.DeepSave( _contextTransaction, entity, deepSaveType, childTypes );

				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

			return result;
        }
        
        /// <summary>
		/// 深保存目标 <see cref="SaSubmitHouseBalance"/> 属性, 可使用 <see cref="DeepSaveType"/>. <see cref="SqlEntity{T}.SaveState" />.
		/// </summary>
		/// <remarks>
		/// 你可以控制 DeepSave 行为. 创建 DeepSave 方法 (参看 the MyEntityBase) 默认 <see cref="DeepSaveType"/>为 <see cref="DeepSaveType.IncludeChildren"/>
		/// </remarks>
		/// <param name="entityCollection">{类型为<c>SaSubmitHouseBalance</c>, NET的实体实例}</param>
		/// <returns>成功返回ture，反之false.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<SaSubmitHouseBalance> entityCollection)
        {
			// The same defaults as the single-entity deep save are applied to each item.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// 深保存目标 <see cref="SaSubmitHouseBalance"/> 属性, 可使用 <see cref="DeepSaveType"/>. <see cref="SqlEntity{T}.SaveState" />.
		/// </summary>
		/// <remarks>
		/// 你可以控制 DeepSave 行为. 创建 DeepSave 方法 (参看 the MyEntityBase) 默认 <see cref="DeepSaveType"/>为 <see cref="DeepSaveType.IncludeChildren"/>
		/// </remarks>
		/// <param name="entityCollection">{类型为<c>SaSubmitHouseBalance</c>, NET的实体实例}</param>
		/// <param name="deepSaveType"> <see cref="DeepSaveType.IncludeChildren"/> 或者 <see cref="DeepSaveType.ExcludeChildren"/> (忽略 <paramref name="childTypes"/> 如果你使用 <see cref="DeepSaveType.IncludeChildren"/>)</param>
		/// <param name="childTypes">仅当<paramref name="deepSaveType"/> 参数为 <see cref="DeepSaveType.ExcludeChildren"/> 时生效, 深保存的类型对象 <see cref="SaSubmitHouseBalance"/> 类别</param>
		/// <remarks>
		/// 你可以控制 DeepSave 行为. 创建 DeepSave 方法 (参看 the MyEntityBase) 默认 <see cref="DeepSaveType"/> 为 <see cref="DeepSaveType.IncludeChildren"/>
		/// </remarks>
		/// <returns>成功返回ture，反之false.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<SaSubmitHouseBalance> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepSave");

			if ( !entityCollection.IsValid )
			{
				// As with the single deep save, no error details are passed into the exception.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			

			bool result = false;
			bool hasTransaction = false;
            TransactionManager _contextTransaction = null;
            NetTiersProvider currentProvider = null;

			try
			{
				///检查事务里是否有当前实体
				hasTransaction = ConnectionScope.Current.HasTransaction;
                // This is the same join-or-open rule as the other writes: the commit below runs
                // only when this call opened the transaction. On failure the rollback also reaches
                // a transaction that the caller opened.
                _contextTransaction = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;

				result = currentProvider.SaSubmitHouseBalanceProvider.DeepSave( _contextTransaction, entityCollection, deepSaveType, childTypes );

				// If an earlier transaction was joined, the commit is left to its owner, so the
				// deep save stays pending until then.
				if ( !hasTransaction && _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Commit();
			}
			catch (Exception e)
			{
                if ( _contextTransaction != null && _contextTransaction.IsOpen ) _contextTransaction.Rollback();
			
				if(DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

			return result;
        }
		#endregion DeepSave Methods
	} // End class
	
} // End namespace
