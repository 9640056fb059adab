/*
 * Wraps the SaSalePromptDt data provider in a service layer. Every public operation first calls
 * IsAuthorized on the shared SecurityContext with an operation name, gets a TransactionManager
 * from ConnectionScope, and forwards to the matching SaSalePromptDtProvider method. Any exception
 * goes through a rollback and then DomainUtil.HandleException. Reads, paging and deep loads never
 * commit. Inserts, updates, saves, deletes and deep saves commit only when no transaction was open
 * on ConnectionScope.Current before the call, so a caller that opened its own transaction keeps
 * control of the commit. Short overloads fill in defaults and delegate to the full versions.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Transactions;

using QuariDex.Data;
using QuariDex.Entities;


#endregion

namespace QuariDex.Services
{
	///<summary>
	///An Service base class that provide access to your entity throughout the Service architecture.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaSalePromptDtServiceBase : ServiceBase<SaSalePromptDt, SaSalePromptDtKey>
	{	
		///<summary>
		/// Creates a new <see cref="SaSalePromptDtServiceBase"/> instance.
		///</summary>
		public SaSalePromptDtServiceBase() { }
		
		
		#region Convenience Method

		/// <summary>
		/// 创建一个新的<see cref="SaSalePromptDt"/>实例
		/// </summary>
		/// <param name="_salePromptId"></param>
		/// <param name="_sMonth"></param>
		/// <param name="_sNum"></param>
		/// <param name="_sDim"></param>
		/// <param name="_sPrice"></param>
		/// <param name="_sHouseType"></param>
		public static SaSalePromptDt CreateSaSalePromptDt(int _salePromptId, int _sMonth, int _sNum, decimal _sDim, decimal _sPrice, int _sHouseType)
		{
			// Builds a detached entity in memory only; nothing reaches the database until it is
			// passed to Insert, Save or DeepSave. The SId key is not among the six values assigned
			// here.
			SaSalePromptDt newSaSalePromptDt = new SaSalePromptDt();
			newSaSalePromptDt.SalePromptId = _salePromptId;
			newSaSalePromptDt.SMonth = _sMonth;
			newSaSalePromptDt.SNum = _sNum;
			newSaSalePromptDt.SDim = _sDim;
			newSaSalePromptDt.SPrice = _sPrice;
			newSaSalePromptDt.SHouseType = _sHouseType;
			return newSaSalePromptDt;
		}
			
		#endregion Convenience Method
		
		#region SecurityContext
		/// <summary>
		/// Static, so one SecurityContext is shared by every instance of this service and by every
		/// call below. Each public operation passes its own name, such as "GetBySId", "Insert" or
		/// "DeepSave", to IsAuthorized before doing any work.
		/// </summary>
		private static SecurityContext<SaSalePromptDt> securityContext = new SecurityContext<SaSalePromptDt>();
		/// <summary>
		/// Policy name passed to DomainUtil.HandleException in every catch block; the boolean that
		/// call returns decides whether the caught exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Flag passed to ConnectionScope.ValidateOrCreateTransaction by most methods here;
		/// changing it changes the transaction handling of every method that passes it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// 要获取的安全权限的BLL对象，该方法仅供下层调用
		/// </summary>
		public static SecurityContext<SaSalePromptDt> SecurityContext
		{
			// Returns the same static instance the methods below check against, so any state held
			// on it is seen by every call of this service type.
			get
			{
				return securityContext;
			}
		}
		#endregion SecurityContext

		#region Custom Method

		/// <summary>
		///检索该指定键索引的对象
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>Returns the <c>SaSalePromptDt</c> class object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaSalePromptDt Get(SaSalePromptDtKey key)
		{
			// Only the SId part of the key is used. A null key throws NullReferenceException here,
			// before the authorization check and transaction handling in GetBySId.
			return GetBySId(key.SId);
		}

		/// <summary>
		/// 检索该指定键索引的对象
		/// </summary>
		/// <param name="_sId"></param>
		/// <returns>返回<see cref="SaSalePromptDt"/>类型的对象</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalePromptDt GetBySId(int _sId)
		{ 
			// Authorization runs first and outside the try block, so any exception it throws
			// reaches the caller directly instead of passing through the rollback and exception
			// policy below.
			SecurityContext.IsAuthorized("GetBySId");
			SaSalePromptDt entity = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{	
				// Joins the transaction already open on the current ConnectionScope or creates
				// one. This method never commits it; only the failure path below rolls it back.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;			
				// The lookup runs inside that transaction. If an exception is swallowed below, the
				// null initial value of entity is what gets returned.
				entity = provider.SaSalePromptDtProvider.GetBySId(transactionManager, _sId);
								
			}
			catch (Exception e)
			{
				// Rolls back whichever transaction is open, including one the caller started
				// earlier, since nothing here tells the two apart. If ValidateOrCreateTransaction
				// itself failed, transactionManager is still null and the rollback is skipped.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// When the policy returns true, the bare throw rethrows the original exception
				// with its stack trace intact. When it returns false, execution falls through and
				// the method returns its default result.
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// Null either when the provider returned no entity or when a failure was handled and
			// not rethrown; the return value alone does not tell these apart.
			return entity;
		}
		
		/// <summary>
		/// 检索该指定键索引的对象
		/// </summary>
		/// <param name="_sId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="totalCount"></param>
		/// <returns>返回<see cref="SaSalePromptDt"/>类型的对象</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalePromptDt GetBySId(int _sId, int start, int pageLength, out int totalCount)
		{ 
			SecurityContext.IsAuthorized("GetBySId");
			// An out parameter must be assigned on every path, so -1 is set before the try. If the
			// provider call throws and the policy swallows the exception, callers get totalCount
			// == -1 and a null entity, whatever start and pageLength were.
			totalCount = -1;
			SaSalePromptDt entity = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;			
				// The provider fills totalCount itself. start and pageLength are passed through
				// unchanged, with no range checks at this layer.
				entity = provider.SaSalePromptDtProvider.GetBySId(transactionManager, _sId, start, pageLength, out totalCount);
								
			}
			catch(Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 检索该指定键索引的对象
		/// </summary>
		/// <param name="_salePromptId"></param>
		/// <returns>返回<see cref="TList{SaSalePromptDt}"/>类型的对象集合</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSalePromptDt> GetBySalePromptId(int _salePromptId)
		{ 
			// Passes the same operation name as the paged overload below, so both go through one
			// IsAuthorized name.
			SecurityContext.IsAuthorized("GetBySalePromptId");
			TList<SaSalePromptDt> entityCollection = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;			
				// Asks the provider for all rows whose SalePromptId equals the argument, returned
				// as a TList. The result is null if a failure was handled without rethrowing.
				entityCollection = provider.SaSalePromptDtProvider.GetBySalePromptId(transactionManager, _salePromptId);
								
			}
			catch(Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 检索该指定键索引的对象
		/// </summary>
		/// <param name="_salePromptId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="totalCount"></param>
		/// <returns>返回<see cref="TList{SaSalePromptDt}"/>类型的对象集合</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSalePromptDt> GetBySalePromptId(int _salePromptId, int start, int pageLength, out int totalCount)
		{ 
			SecurityContext.IsAuthorized("GetBySalePromptId");
			// Assigned before the try so the out parameter holds -1 if the provider call fails and
			// the exception is swallowed.
			totalCount = -1;
			TList<SaSalePromptDt> entityCollection = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;			
				// Paging values and the out count go straight to the provider; this layer adds no
				// filtering or validation.
				entityCollection = provider.SaSalePromptDtProvider.GetBySalePromptId(transactionManager, _salePromptId, start, pageLength, out totalCount);
								
			}
			catch(Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Custom Method

		#region Standard Data Selection Methods

		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的所有对象．该方法对性能有较大的影响．
		/// 该方法对分页是平缓的．
		/// </summary>
		/// <returns>获取<see cref="SaSalePromptDt"/>类型的所有对象</returns>
		public override TList<SaSalePromptDt> GetAll()
		{
			// No paging is applied: the whole table is materialised in one TList. For large tables
			// the paged GetAll or GetPaged overloads bound the size of the result.
			SecurityContext.IsAuthorized("GetAll");
			TList<SaSalePromptDt> returnValue = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
 
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				provider = ConnectionScope.Current.DataProvider;
				returnValue = provider.SaSalePromptDtProvider.GetAll(transactionManager);
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的所有对象．该方法对性能有较大的影响．
		/// 该方法对分页是平缓的．
		/// </summary>
		/// <returns>获取<see cref="SaSalePromptDt"/>类型的所有对象</returns>
		public virtual TList<SaSalePromptDt> GetAll(int start, int pageLength, out int totalCount)
		{ 
			SecurityContext.IsAuthorized("GetAll");
			// Set before the try so callers see -1 when a failure is swallowed and the provider
			// never wrote the count.
			totalCount = -1;
			TList<SaSalePromptDt> returnValue = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
 
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;
				// start, pageLength and the out count are handed to the provider as given.
				returnValue = provider.SaSalePromptDtProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary> 
		/// 获取<see cref="SaSalePromptDt"/>类型的所有对象．该方法对性能有较大的影响．
		/// 该方法对分页是平缓的．
		/// </summary>
		/// <param name="totalCount"></param>
		/// <returns>获取<see cref="TList{SaSalePromptDt}"/>类型的所有对象</returns>
		public virtual TList<SaSalePromptDt> GetPaged(out int totalCount)
		{
			// Trace: GetPaged(out n) becomes GetPaged(null, null, 0, int.MaxValue, out n). That
			// means no filter and no ordering, starting at row 0 with the largest page size, so
			// the whole table comes back as one page.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

        /// <summary>
        /// 获取<see cref="SaSalePromptDt"/>类型的所有对象．该方法对性能有较大的影响．
        /// 该方法对分页是平缓的．
        /// </summary>
        /// <param name="totalCount"></param>
        /// <returns>获取<see cref="TList{SaSalePromptDt}"/>类型的所有对象</returns>
        public virtual TList<SaSalePromptDt> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Same as the full overload with a null where clause and a null order, so only start
			// and pageLength narrow the result.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary> 
		/// 获取<see cref="SaSalePromptDt"/>类型的所有对象．该方法对性能有较大的影响．
		/// 该方法对分页是平缓的．
		/// </summary>
		/// <param name="whereClause">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="start">起始记录位置</param>
		/// <param name="pageLength">每页记录个数</param>
		/// <param name="totalCount">返回记录总数</param>
		/// <returns>获取<see cref="TList{SaSalePromptDt}"/>类型的所有对象</returns>
		public override TList<SaSalePromptDt> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Runs under the GetPaged name, which GetTotalItems and both short GetPaged overloads
			// reach through this method.
			SecurityContext.IsAuthorized("GetPaged");
			// Initialised to -1 so the out parameter is assigned even when the provider call fails
			// and the exception is swallowed.
			totalCount = -1;
			TList<SaSalePromptDt> returnValue = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
 
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy reach the provider unchanged; this layer neither
				// validates nor escapes them.
				returnValue = provider.SaSalePromptDtProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 获取总行数
		/// </summary>
		/// <returns>获取<see cref="TList{SaSalePromptDt}"/>类型的所有对象</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Counts rows by running a full GetPaged from row 0 with pageLength int.MaxValue and
			// discarding the list, so every matching row is still loaded. The check inside is made
			// under the GetPaged name.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns the value already written to the out parameter, which is -1 if the query
			// failed and the failure was swallowed.
			return totalCount;
		}


		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的对象.
		/// </summary>		
		/// <param name="whereClause">WHERE condition.</param>
		/// <returns>返回<see cref="SaSalePromptDt"/>类型的对象的实例</returns>
		public virtual TList<SaSalePromptDt> Find(string whereClause)
		{
			// Unpaged filter: every row matching whereClause is returned and no count is produced.
			SecurityContext.IsAuthorized("Find");
			TList<SaSalePromptDt> returnValue = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
 
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;
				returnValue = provider.SaSalePromptDtProvider.Find(transactionManager, whereClause);
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的对象数量.
		/// </summary>	
		/// <param name="whereClause">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="start">起始记录位置</param>
		/// <param name="pageLength">每页记录个数</param>
		/// <param name="totalCount">总行数</param>
		/// <returns>返回<see cref="TList{SaSalePromptDt}"/>类型的对象</returns>
		public override TList<SaSalePromptDt> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// Assigned before the try so the out count is defined even when a failure is
			// swallowed.
			totalCount = -1;
			TList<SaSalePromptDt> returnValue = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
 
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				provider = ConnectionScope.Current.DataProvider;
				// whereClause, start and pageLength are forwarded as given; the provider writes
				// totalCount.
				returnValue = provider.SaSalePromptDtProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的对象. 
		/// </summary>
		///	<param name="parameters">查询条件的集合</param>
		///	<remarks>
		/// 使用案例
		/// 
		/// TransactionManager transactionManager = ConnectionScope.CreateTransaction();
		///	
		/// OrganizationFilterParameterCollection parameters = new OrganizationFilterParameterCollection();
		///	parameters.Add(ColumnNames.CreatedBy, myString, "&lt;&gt;");
		///	parameters.Add(ColumnNames.CreatedDate, myOtherString, " LIKE ");
		///	TList&lt;Organization&gt; tmpList = OrganizationService.Find(parameters);
		///
		///	transactionManager.Commit();
		/// </remarks>
		/// <returns>返回<see cref="SaSalePromptDt"/>类型的对象的集合</returns>		
		public virtual TList<SaSalePromptDt> Find(IFilterParameterCollection parameters)
		{
			// The cast to string makes the call bind to the Find(parameters, string orderBy)
			// overload. A bare null would be ambiguous between that overload and the
			// ISortColumnCollection one.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的对象.
		///	</summary>
		///	<param name="parameters">查询条件的集合</param>
		/// <param name="sortColumns">排序条件</param>
		///	<returns>返回<see cref="SaSalePromptDt"/>类型的对象的集合</returns>
		public virtual TList<SaSalePromptDt> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// Turns the sort collection into an order-by string with ToString. A null sortColumns
			// throws NullReferenceException here, before authorization and outside the exception
			// policy.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的对象.
		///	</summary>
		///	<param name="parameters">查询条件的集合</param>
		/// <param name="orderBy">排序条件</param>
		///	<returns>返回<see cref="SaSalePromptDt"/>类型的对象的集合</returns>
		public virtual TList<SaSalePromptDt> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Checked under the same Find name as the string-clause overloads.
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaSalePromptDt> returnValue = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
 
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				provider = ConnectionScope.Current.DataProvider;
				// The filter parameter collection and orderBy string are passed to the provider
				// unchanged.
				returnValue = provider.SaSalePromptDtProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的对象数量.
		/// </summary>
		/// <param name="parameters">查询条件的集合</param>
		/// <param name="sortColumns">排序条件的集合</param>
		/// <param name="start">起始记录位置</param>
		/// <param name="pageLength">每页记录个数</param>
		/// <param name="count">查询条件所得查询结果的总数</param>
		/// <returns>返回<see cref="TList{SaSalePromptDt}"/>类型的对象的集合</returns>
		public virtual TList<SaSalePromptDt> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// ToString on sortColumns produces the order-by string. A null sortColumns throws
			// NullReferenceException here, before the string overload is reached.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// 获取<see cref="SaSalePromptDt"/>类型的对象.
		/// </summary>
		/// <param name="parameters">查询条件的集合</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="start">起始记录位置</param>
		/// <param name="pageLength">每页记录个数</param>
		/// <param name="count">查询条件所得查询结果的总数</param>
		/// <returns>返回<see cref="TList{SaSalePromptDt}"/>类型的对象的集合</returns>
		public virtual TList<SaSalePromptDt> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Set before the try so count is -1 when a failure is swallowed.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaSalePromptDt> returnValue = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
 
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				provider = ConnectionScope.Current.DataProvider;
				// The provider writes count; the paging values are passed through without checks.
				returnValue = provider.SaSalePromptDtProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
			
		#endregion Standard Data Selection Methods

		#region Standard Insert Methods
		/// <summary>
		/// 将该实体保存到数据库
		/// </summary>
		/// <param name="entity">实体对象</param>
		/// <returns>如果成功插入记录则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaSalePromptDt entity)
		{
			// Checked under the Insert name, which the collection overload passes as well.
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened. An invalid entity throws
			// EntityNotValidException carrying the entity's Error text and leaves the database and
			// any outer transaction untouched.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool returnValue = false;
			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				// Recorded before ValidateOrCreateTransaction so that, after the call, the method
				// can tell whether the transaction belongs to an outer caller (true) or was opened
				// for this call (false).
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				returnValue = provider.SaSalePromptDtProvider.Insert(transactionManager, entity);
				// Commits only a transaction this call started; with hasTran true, the caller's
				// transaction stays open for the caller to commit or roll back. Example: two
				// Inserts inside one caller-opened transaction both see hasTran true, so neither
				// commits and the caller commits both rows together.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				// The rollback is not limited to self-started transactions: an outer caller's open
				// transaction is rolled back too.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// Returning true rethrows the exception; false swallows it, and the method returns
				// false.
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// False when the provider reported no insert or when a failure was handled without
			// rethrowing.
			return returnValue;
		}

		/// <summary>
		/// 将<see cref="TList{SaSalePromptDt}" /> 中的对象保存在数据库中
		/// </summary>
		/// <param name="entityCollection">实体对象</param>
		/// <returns>如果成功插入记录则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaSalePromptDt> Insert(TList<SaSalePromptDt> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection must pass validation before anything is written, so a single
			// invalid item blocks every insert in the list.
			if (!entityCollection.IsValid)
			{
				// The exception carries the errors DomainUtil.GetErrorsFromList gathers from the
				// list; no transaction has been opened yet.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				// The provider's return value is ignored; only the absence of an exception signals
				// success.
				provider.SaSalePromptDtProvider.Insert(transactionManager, entityCollection);

				// As in the single-entity Insert, the commit happens only when this call opened
				// the transaction.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// Returns the same collection instance that was passed in, even when a handled failure
			// means the rows were not saved.
			return entityCollection;
		}
		
		#endregion
		
		#region Standard Update Methods

		/// <summary>
		/// 将该实体的改动更新到数据库
		/// </summary>
		/// <param name="entity">实体对象</param>
		/// <returns>如果成功更新记录则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaSalePromptDt entity)
		{
			SecurityContext.IsAuthorized("Update");
			// As with Insert, validation precedes any transaction, and the exception carries the
			// entity's Error text.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool returnValue = false;
			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				// Read before the transaction is obtained so the commit decision below can tell an
				// outer transaction from one made here.
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The provider's boolean becomes the method's result.
				returnValue = provider.SaSalePromptDtProvider.Update(transactionManager, entity);

				// Leaves an outer caller's transaction open and commits only a self-started one.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				// Rolls back even an outer transaction on failure, so the caller's earlier work in
				// that transaction is discarded as well.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// False when no update was reported or when a failure was swallowed by the policy.
			return returnValue;
		}

		/// <summary>
		/// 将<see cref="TList{SaSalePromptDt}" /> 所有改动保存到数据库
		/// </summary>
		/// <param name="entityCollection">实体对象</param>
		/// <returns>如果成功更新记录则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaSalePromptDt> Update(TList<SaSalePromptDt> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				// Every item must be valid; otherwise the gathered errors are thrown and no row is
				// updated.
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// Any result the provider returns is discarded; success is known only from the
				// absence of an exception.
				provider.SaSalePromptDtProvider.Update(transactionManager, entityCollection);

				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// Returns the caller's own collection instance unchanged by this layer.
			return entityCollection;
		}

		#endregion

		#region Standard Save Methods

		/// <summary>
		/// 保存该实体的所有改动到数据库，如果实体数据还没有持久到数据库中，则提交插入动作，否则提交更新动作
		/// </summary>
		/// <param name="entity">实体对象</param>
		/// <returns>返回保存后实体对象</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaSalePromptDt Save(SaSalePromptDt entity)
		{
			SecurityContext.IsAuthorized("Save");
			// An invalid entity is rejected with its Error text before any transaction is opened.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The provider's Save decides between insert and update. Any result it returns is
				// discarded, and the entity passed in is what this method returns.
				provider.SaSalePromptDtProvider.Save(transactionManager, entity);

				// Commits only when no transaction existed before the call.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// The same instance passed in is returned, so a swallowed failure still returns the
			// entity.
			return entity;
		}

		/// <summary>
		/// 将<see cref="TList{SaSalePromptDt}" /> 中的对象持久化到数据库
		/// </summary>
		/// <param name="entityCollection">实体对象</param>
		/// <returns>返回保存后实体对象集合</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaSalePromptDt> Save(TList<SaSalePromptDt> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				// Save on a list is all-or-nothing at the validation step: one invalid item stops
				// the whole call.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// Any result the provider returns is discarded; each entity's insert-or-update
				// choice is left to the provider.
				provider.SaSalePromptDtProvider.Save(transactionManager, entityCollection);

				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// Returns the caller's collection instance, whether or not a handled failure occurred.
			return entityCollection;
		}
			
		#endregion
		
		#region Standard Delete Methods

		/// <summary>
		/// 删除该实体在数据库里的数据
		/// </summary>
		/// <param name="entity">实体对象</param>
		/// <returns>如果成功删除记录则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaSalePromptDt entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete also requires a valid entity, so an entity that fails validation cannot be
			// removed through this overload. Delete(int) and Delete(key) skip validation.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool returnValue = false;
			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The provider's boolean is the result; the entity is located by the provider, not
				// by this layer.
				returnValue = provider.SaSalePromptDtProvider.Delete(transactionManager, entity);

				// Only a transaction started by this call is committed here.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				// Rolls back the open transaction, whether it was started here or by an outer
				// caller.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}

		/// <summary>
		/// 删除<see cref="TList{SaSalePromptDt}" /> 里的所有对象
		/// </summary>
		/// <param name="entityCollection">实体对象</param>
		/// <returns>如果成功删除记录则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaSalePromptDt> Delete(TList<SaSalePromptDt> entityCollection)
		{
			// Checked under the same Delete name used by both single-entity overloads.
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				// One invalid item prevents deleting any item in the collection.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// Any result the provider returns is ignored; only exceptions signal failure.
				provider.SaSalePromptDtProvider.Delete(transactionManager, entityCollection);

				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// Returns the same collection instance that was passed in.
			return entityCollection;
		}

		/// <summary>
		/// 删除该指定键索引的对象
		/// </summary>
		/// <param name="key">实体对象的键索引</param>
		/// <returns>如果成功删除记录则返回真</returns>
		public bool Delete(SaSalePromptDtKey key)
		{
			// Only SId is read from the key; the work and the Delete authorization check happen in
			// Delete(int).
			return Delete(key.SId);
		}
		
		/// <summary>
		/// 删除该指定键索引的对象
		/// </summary>
		/// <param name="_sId">实体对象的键索引</param>
		/// <returns>如果成功删除记录则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _sId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool returnValue = false;
			bool hasTran = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				// Calls ValidateOrCreateTransaction without the noTranByDefault argument that the
				// read methods and the entity and collection write methods pass.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// Deletes by primary key without loading or validating the entity first.
				returnValue = provider.SaSalePromptDtProvider.Delete(transactionManager, _sId);

				// Commits only when hasTran was false, that is, when the transaction was created
				// for this call.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		#endregion Standard Delete Methods
			
		#region Standard DeepLoad Methods
		
		/// <summary>
		/// 利用延迟加载方式从数据库加载对象
		/// </summary>
		/// <param name="_sId"></param>
		/// <param name="deep">延迟加载的参数，如果该实体包含需要延迟加载的集合对象，则需要实例化</param>
		/// <param name="deepLoadType">延迟加载的方式</param>
		/// <param name="childTypes">延迟加载的子实体的类型</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalePromptDt DeepLoadBySId(int _sId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Checks DeepLoadBySId here, and the nested GetBySId and DeepLoad calls check their
			// own names, so three operation names reach IsAuthorized in one call.
			SecurityContext.IsAuthorized("DeepLoadBySId");
			bool hasTran = ConnectionScope.Current.HasTransaction;

			// Fetches the row and deep-loads it in two separate service calls, each getting its
			// transaction through ConnectionScope on its own.
			SaSalePromptDt entity = GetBySId(_sId) as SaSalePromptDt;
			// Skips the deep load when no row came back or a lookup failure was swallowed, and
			// returns null.
			if (null != entity)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// 利用延迟加载方式从数据库加载对象
		/// </summary>
		/// <param name="_salePromptId"></param>
		/// <param name="deep">延迟加载的参数，如果该实体包含需要延迟加载的集合对象，则需要实例化</param>
		/// <param name="deepLoadType">延迟加载的方式</param>
		/// <param name="childTypes">延迟加载的子实体的类型</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSalePromptDt> DeepLoadBySalePromptId(int _salePromptId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The nested GetBySalePromptId and DeepLoad calls perform their own IsAuthorized
			// checks as well.
			SecurityContext.IsAuthorized("DeepLoadBySalePromptId");
			bool hasTran = ConnectionScope.Current.HasTransaction;

			// Fetches every detail row for the given SalePromptId before loading their children.
			TList<SaSalePromptDt> l = GetBySalePromptId(_salePromptId);
			// A null list skips the deep load; any non-null list, even an empty one, is passed to
			// DeepLoad.
			if (l != null)
				DeepLoad(l, deep, deepLoadType, childTypes);
				
			return l;
		}

		/// <summary>
		/// 利用延迟加载方式从数据库加载对象
		/// </summary>
		/// <param name="entity">该实体将包括它所有需要延迟加载的集合对象.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalePromptDt entity)
		{
			// Defaults are deep false and IncludeChildren with System.Type.EmptyTypes, so no
			// specific child type is named.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 利用延迟加载方式从数据库加载对象
		/// </summary>
		/// <param name="entity">该实体将包括它所有需要延迟加载的集合对象.</param>
		///<param name="deep">延迟加载的参数，如果该实体包含需要延迟加载的集合对象，则需要实例化</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalePromptDt entity, bool deep)
		{
			// Keeps the caller's deep flag and applies the same IncludeChildren and empty
			// child-type defaults.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 利用延迟加载方式从数据库加载对象
		/// </summary>
		/// <param name="entity">该实体将包括它所有需要延迟加载的集合对象.</param>
		/// <param name="deep">延迟加载的参数，如果该实体包含需要延迟加载的集合对象，则需要实例化</param>
		/// <param name="deepLoadType">延迟加载的方式</param>
		/// <param name="childTypes">延迟加载的子实体的类型</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalePromptDt entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Checked under the DeepLoad name, also reached from DeepLoadBySId and the shorter
			// overloads.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				provider = ConnectionScope.Current.DataProvider;
				// deep, deepLoadType and childTypes go to the provider unchanged. The entity is
				// filled in place and nothing is returned, so a swallowed failure gives the caller
				// no signal.
				provider.SaSalePromptDtProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
			
		/// <summary>
		/// 利用延迟加载方式从数据库加载对象集合
		/// </summary>
		/// <param name="entityCollection">该实体将包括它所有需要延迟加载的集合对象.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalePromptDt> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepLoad: deep false, IncludeChildren,
			// no named child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 利用延迟加载方式从数据库加载对象集合
		/// </summary>
		/// <param name="entityCollection">该实体将包括它所有需要延迟加载的集合对象.</param>
		/// <param name="deep">延迟加载的参数，如果该实体包含需要延迟加载的集合对象，则需要实例化</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalePromptDt> entityCollection, bool deep)
		{
			// Passes the caller's deep flag with IncludeChildren and an empty type list.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 利用延迟加载方式从数据库加载对象集合
		/// </summary>
		/// <param name="entityCollection">该实体将包括它所有需要延迟加载的集合对象.</param>
		/// <param name="deep">延迟加载的参数，如果该实体包含需要延迟加载的集合对象，则需要实例化</param>
		/// <param name="deepLoadType">延迟加载的方式</param>
		/// <param name="childTypes">延迟加载的子实体的类型</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaSalePromptDt> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Checked under the same DeepLoad name as the single-entity overload.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				provider = ConnectionScope.Current.DataProvider;
				// Fills every entity in the collection in place; like the other loads, it never
				// commits.
				provider.SaSalePromptDtProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// When the policy swallows the exception, the method simply returns, leaving the
				// collection in whatever state the provider reached.
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
		#endregion


		#region DeepSave Methods

		/// <summary>
		/// 保存该实体的所有改动到数据库，如果实体数据还没有持久到数据库中，则提交插入动作，否则提交更新动作.
		/// </summary>
		/// <param name="entity">实体对象</param>
		/// <returns>如果成功保存实体及其所有延迟加载子实体则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalePromptDt entity)
		{
			// Defaults to IncludeChildren with System.Type.EmptyTypes, so no child type is singled
			// out.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 保存该实体的所有改动到数据库，如果实体数据还没有持久到数据库中，则提交插入动作，否则提交更新动作
		/// </summary>
		/// <param name="entity">实体对象</param>
		/// <param name="deepSaveType">保存的方式</param>
		/// <param name="childTypes">包含的子集合实体的类型</param>
		/// <returns>如果成功保存实体及其所有延迟加载子实体则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalePromptDt entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// The entity is validated before any transaction is opened.
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, the EntityNotValidException here is built
				// without the entity's Error text.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool returnValue = false;
			bool hasTran = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				// Uses the ValidateOrCreateTransaction overload without the noTranByDefault
				// argument.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// The provider's boolean is the method's result; children are saved according to
				// deepSaveType and childTypes.
				returnValue = provider.SaSalePromptDtProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The entity and its children share one transaction, so a self-started deep save
				// is committed once here, while inside a caller's transaction this method commits
				// nothing.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				// A failure while saving any child rolls back the whole open transaction,
				// including an outer caller's.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// False when the provider reported failure or when an exception was handled without
			// rethrowing.
			return returnValue;
		}

		/// <summary>
		/// 保存该实体的所有改动到数据库，如果实体数据还没有持久到数据库中，则提交插入动作，否则提交更新动作
		/// </summary>
		/// <returns>如果成功保存实体集合及其所有延迟加载子实体则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaSalePromptDt> entityCollection)
		{
			// Passes IncludeChildren and an empty type list to the full collection overload.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 保存该实体集合的所有改动到数据库，如果实体数据还没有持久到数据库中，则提交插入动作，否则提交更新动作
		/// </summary>
		/// <returns>如果成功保存实体集合及其所有延迟加载子实体则返回真</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaSalePromptDt> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// As in the single-entity DeepSave, the exception carries no gathered error text.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool returnValue = false;
			bool hasTran = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;

			try
			{
				hasTran = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// The whole collection and its children are saved through one transaction manager.
				returnValue = provider.SaSalePromptDtProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commits once for the entire collection, and only when the transaction was
				// created for this call.
				if (hasTran == false && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception e)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// Rethrows on true; on false the method returns false.
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// False either when the provider reported failure or when a failure was swallowed.
			return returnValue;
		}
		#endregion
	} // end class
} // end namespace
