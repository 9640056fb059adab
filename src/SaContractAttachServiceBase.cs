#region

using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
#endregion

namespace QuariDex.Services
{		
	///<summary>
	/// An component to manage business logic.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaContractAttachServiceBase : ServiceBase<SaContractAttach, SaContractAttachKey>
	{	
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SaContractAttachServiceBase"/> class.
		/// </summary>
		public SaContractAttachServiceBase() : base()
		{
		}		
		#endregion Constructors
		
		// Helper Factory
		/// <summary>
        /// 创建一个新的SaContractAttach对象采用的参数。
		/// 并且设置下列属性(如果它匹配这个类中的一个字段)
        ///	<para>@ContractId: 合同Id</para>
        ///	<para>@RoomId: 房间Id</para>
        ///	<para>@CSaleArea: 销售面积</para>
        ///	<para>@COrderUnitPrice: 下定单价</para>
        ///	<para>@COrderFactPrice: 下定总价</para>
        ///	<para>@CUnitPrice: 签单单价</para>
        ///	<para>@CFactPrice: 签单总价</para>
		/// 所有其他列曾被赋值为他们的默认值构建的实体。
		/// 继承人后要代码中执行额外的领域逻辑，创建一个区域类(在\领域\ XXX \ SaContractAttach.cs)必须重载本类后面的任何预先和post-adapting方法
		/// <see cref="SaContractAttach"> 实体类</see>.
		/// </summary>
		/// <param name="_contractId">合同Id</param>
		/// <param name="_roomId">房间Id</param>
		/// <param name="_cSaleArea">销售面积</param>
		/// <param name="_cOrderUnitPrice">下定单价</param>
		/// <param name="_cOrderFactPrice">下定总价</param>
		/// <param name="_cUnitPrice">签单单价</param>
		/// <param name="_cFactPrice">签单总价</param>
		/// <returns>
		/// 新建立的 <see cref="SaContractAttach"/> 实体对象.
		///</returns>
		public static SaContractAttach CreateSaContractAttach(int _contractId, int _roomId, decimal _cSaleArea, decimal _cOrderUnitPrice, decimal _cOrderFactPrice, decimal _cUnitPrice, decimal _cFactPrice)
		{
			SaContractAttach entity = new SaContractAttach();
			entity.ContractId = _contractId;
			entity.RoomId = _roomId;
			entity.CSaleArea = _cSaleArea;
			entity.COrderUnitPrice = _cOrderUnitPrice;
			entity.COrderFactPrice = _cOrderFactPrice;
			entity.CUnitPrice = _cUnitPrice;
			entity.CFactPrice = _cFactPrice;
			return entity;
		}
		
		/// <summary>
		/// 基本级别ServiceBase的 <see cref="ServiceBase"/> 基本类的服务层。
		///</summary>
	    public static SecurityContext<SaContractAttach> SecurityContext
	    {
            get { return securityContext; }
	    }

		
		#region Custom Methods			
		#region GetByContractId
		/// <summary>
		///	 按ContractId列获取数据.
		/// </summary>
		/// <param name="_contractId">合同Id</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
		/// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetByContractId</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// </list>
		/// </remarks>
        
        [DataObjectMethod(DataObjectMethodType.Select)]			
        public virtual TList<SaContractAttach> GetByContractId(int _contractId)
        {
			SecurityContext.IsAuthorized("GetByContractId");
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is copied into a new TList through the non-generic IList.
				// The returned collection is a separate list object from the one the provider
				// built.
				result = new TList<SaContractAttach>((IList)dataProvider.SaContractAttachProvider.GetByContractId(transactionManager, _contractId));
			}
			catch(Exception exceptionPolicy)
			{
				// Reads never commit. The rollback runs only when the transaction is still open,
				// so a transaction the caller started is rolled back here as well, not just one
				// created by this call.
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				// If the policy swallows the exception, result stays null. Callers cannot tell a
				// failed read from one that found nothing.
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		///	 按ContractId列获取数据.
		/// </summary>
		/// <param name="_contractId">合同Id</param>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="totalCount">总共行数-这可以用于自定义的分页计数</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
		/// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetByContractId</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// <item>
		/// 当 <c>start</c> 和 <c>pageLength</c> 应用, 服务层获取所有记录一致模式鉴别器子类型。分页到数据访问层花费体积从 SQL 速度的批准基数行数随着记录数量的增加增长，在净层，这种风险是缓解通过这些记录混合之类
		/// 一个类的效果似乎是需要检索每一个排次，但由于这试验的迭代，分页只发生在该单个类MaxNoOfRows 属性集与请求 开始和页长度记录。
		/// 。
		/// </item>
		/// </list>
		/// </remarks>
        
        [DataObjectMethod(DataObjectMethodType.Select)]			
		public virtual TList<SaContractAttach> GetByContractId(int _contractId, int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetByContractId");
            // Preset to -1 so that, if the provider throws and the policy swallows the error, the
            // out value is still defined. A caller can take -1 to mean "no count", since a real
            // count is never negative.
            totalCount = -1;
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// totalCount is passed by ref so the provider overwrites -1 with the full row
				// count. That count covers all matching rows, not just the page of pageLength rows
				// that starts at start.
				result = new TList<SaContractAttach>((IList)dataProvider.SaContractAttachProvider.GetByContractId(transactionManager, _contractId, start, pageLength, out totalCount));
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;
		}
		#endregion GetByContractId
		
		#region GetByRoomId
		/// <summary>
		///	 按RoomId列获取数据.
		/// </summary>
		/// <param name="_roomId">房间Id</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
		/// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetByRoomId</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// </list>
		/// </remarks>
        
        [DataObjectMethod(DataObjectMethodType.Select)]			
        public virtual TList<SaContractAttach> GetByRoomId(int _roomId)
        {
			SecurityContext.IsAuthorized("GetByRoomId");
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				result = new TList<SaContractAttach>((IList)dataProvider.SaContractAttachProvider.GetByRoomId(transactionManager, _roomId));
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		///	 按RoomId列获取数据.
		/// </summary>
		/// <param name="_roomId">房间Id</param>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="totalCount">总共行数-这可以用于自定义的分页计数</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
		/// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetByRoomId</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// <item>
		/// 当 <c>start</c> 和 <c>pageLength</c> 应用, 服务层获取所有记录一致模式鉴别器子类型。分页到数据访问层花费体积从 SQL 速度的批准基数行数随着记录数量的增加增长，在净层，这种风险是缓解通过这些记录混合之类
		/// 一个类的效果似乎是需要检索每一个排次，但由于这试验的迭代，分页只发生在该单个类MaxNoOfRows 属性集与请求 开始和页长度记录。
		/// 。
		/// </item>
		/// </list>
		/// </remarks>
        
        [DataObjectMethod(DataObjectMethodType.Select)]			
		public virtual TList<SaContractAttach> GetByRoomId(int _roomId, int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetByRoomId");
            // Same -1 sentinel as the paged GetByContractId. It survives only when the provider
            // call fails and the error is swallowed.
            totalCount = -1;
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				result = new TList<SaContractAttach>((IList)dataProvider.SaContractAttachProvider.GetByRoomId(transactionManager, _roomId, start, pageLength, out totalCount));
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;
		}
		#endregion GetByRoomId
		
		#region GetByContractIdRoomId
		
		/// <summary>
		///	 此方法包装下面的设置: SaContractAttach.GetByContractIdRoomId(int _contractId, int _roomId)
		/// </summary>
		/// <param name="key"><see cref="SaContractAttachKey"/> 这键类型需要检索 <c>SaContractAttach</c> 的对象</param>
		/// <returns>返回 <see cref="SaContractAttach"/> 对象</returns>
        
        [DataObjectMethod(DataObjectMethodType.Select)]
        public override SaContractAttach Get(SaContractAttachKey key)
		{
			// The composite key is unpacked into its two parts. A null key throws
			// NullReferenceException here, before any authorisation check.
			return GetByContractIdRoomId(key.ContractId, key.RoomId);
		}		

		/// <summary>
		///	 按ContractId和RoomId列获取数据.
		/// </summary>
		/// <param name="_contractId">合同Id</param>
		/// <param name="_roomId">房间Id</param>
		/// <returns>返回 SaContractAttach 对象.</returns>
		/// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetByContractIdRoomId</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// </list>
		/// </remarks>
		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaContractAttach GetByContractIdRoomId(int _contractId, int _roomId)
		{
			SecurityContext.IsAuthorized("GetByContractIdRoomId");
			SaContractAttach entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Returns a single entity, not a list, because the pair of contract id and room id
				// is the key. No match gives null.
				entity = dataProvider.SaContractAttachProvider.GetByContractIdRoomId(transactionManager, _contractId, _roomId);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return entity;
		}
        
		/// <summary>
		///	 按ContractId和RoomId列获取数据.
		/// </summary>
		/// <param name="_contractId">合同Id</param>
		/// <param name="_roomId">房间Id</param>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="totalCount">总共行数-这可以用于自定义的分页计数</param>
		/// <returns>返回 SaContractAttach 对象.</returns>
		/// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetByContractIdRoomId</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// <item>
		/// 当 <c>start</c> 和 <c>pageLength</c> 应用, 服务层获取所有记录一致模式鉴别器子类型。分页到数据访问层花费体积从 SQL 速度的批准基数行数随着记录数量的增加增长，在净层，这种风险是缓解通过这些记录混合之类
		/// 一个类的效果似乎是需要检索每一个排次，但由于这试验的迭代，分页只发生在该单个类MaxNoOfRows 属性集与请求 开始和页长度记录。
		/// 。
		/// </item>
		/// </list>
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaContractAttach GetByContractIdRoomId(int _contractId, int _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractIdRoomId");
			// -1 stays if the lookup fails and the policy swallows the error.
			totalCount = -1;
			SaContractAttach entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The paged overload still returns a single entity. start and pageLength are
				// passed through unchanged, and totalCount receives the provider's count.
				entity = dataProvider.SaContractAttachProvider.GetByContractIdRoomId(transactionManager, _contractId, _roomId, start, pageLength, out totalCount);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		#endregion
		#endregion
		#region GetAll
		
		///<summary>
		/// Gets All SaContractAttach objects.
		///</summary>
		///<returns>Returns a typed collection of SaContractAttach objects.</returns>
		/// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetAll</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// </list>
		/// </remarks>
		 
        public override TList<SaContractAttach> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Returned as the provider built it, with no copy into a new TList.
				result = dataProvider.SaContractAttachProvider.GetAll(transactionManager);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
            return result;
		}
		
		/// <summary>
		/// Gets All SaContractAttach objects.
		/// </summary>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="totalCount">总共行数-这可以用于自定义的分页计数</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
        /// <remarks>
		/// <para>仅 <see cref="SaContractAttach"/> 类和它的派生类提供的数据可能。</para>
        /// <para>净分层确定这个方法的性能。净分层的性能下列的参数:</para>
        /// <list type="bullet">
		/// <item>在应用程序设计时验证谁可以使用给定的方法：<br />
        /// SecurityContext:<br />
        /// <list type="bullet">
        ///		<item>用户或角色需要的 <c>SaContractAttach</c> 该方法</item>
        ///		<item>该方法需要哪些权限集</item>
        /// </list>
		/// </item>
		/// <item>在通话，确保方法被使用不当。如验证不会导致故障，使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 <c>SaContractAttach</c>支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载<c>__ResponseType__</c> 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 <c>GetAll</c>
		/// 该方法的所有支持类型是：
		/// <c>SaContractAttach</c>.<br />
		/// </item>
		/// <item>剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用<c>XXX_BLO</c> 类去创建所有实例化作为一个单一的图, 而<c>XXX_IG</c> 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// <item>
		/// 当 <c>start</c> 和 <c>pageLength</c> 应用, 服务层获取所有记录一致模式鉴别器子类型。分页到数据访问层花费体积从 SQL 速度的批准基数行数随着记录数量的增加增长，在净层，这种风险是缓解通过这些记录混合之类
		/// 一个类的效果似乎是需要检索每一个排次，但由于这试验的迭代，分页只发生在该单个类MaxNoOfRows 属性集与请求 开始和页长度记录。
		/// 。
		/// </item>
		/// </list>
        /// </remarks>
		public virtual TList<SaContractAttach> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
         	// -1 is kept only on a swallowed failure; otherwise the provider sets the full table
         	// count.
         	totalCount = -1;
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaContractAttachProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
            		return result;
		}
		
		#endregion GetAll
		
		#region GetPaged
		
		/// <summary>
		/// Gets a page of SaContractAttach objects. But filtered by paramters and ordered by some columns
		/// </summary>
		/// <remarks>
		///     N Level Architecture ServiceBase GetPaged method - T1
		/// </remarks>
		/// <param name="totalCount">out: Totaly how many</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
		public virtual TList<SaContractAttach> GetPaged(out int totalCount)
		{
			// A null filter and null ordering return every row. Example: start 0 with int.MaxValue
			// as the page length means no row can be cut off by paging.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of SaContractAttach objects. But filtered by paramters and ordered by some columns
		/// </summary>
		/// <remarks>
		///     N Level Architecture ServiceBase GetPaged method - T2
		/// </remarks>
		/// <param name="start">启始行位置</param>
		/// <param name="pageLength">一页的行数</param>
		/// <param name="totalCount">out: Totaly how many</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
		public virtual TList<SaContractAttach> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Paging without a filter or ordering.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of SaContractAttach objects. But filtered by paramters and ordered by some columns
		/// </summary>
		/// <remarks>净分层确定该方法的性能。净分层性能下列的参数:
		/// <list type="bullet">
		/// <item>
		/// 验证在应用程序设计时将给定的方法, 可以使用:
		/// SecurityContext:<br>
		/// <list type="bullet">
		/// <item> 用户或角色需要的 SaContractAttach 该方法
		/// <item> The set of permissions required for this method
		/// </list>
		/// </item>
		/// <item> 在通话，确保方法被使用不当。如验证不会导致故障，.使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 SaContractAttach 支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载 __ResponseType__ 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 GetPaged
		/// 该方法的所有支持类型是： 
		/// SaContractAttach <br>
		/// </item>
		/// <item>
		/// 剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用 XXX_BLO 类去创建所有实例化作为一个单一的图, 而 XXX_IG 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// <item>
		/// 当 start 和 pageLength 应用, 服务层获取所有记录一致模式鉴别器子类型。分页到数据访问层花费体积从 SQL 速度的批准基数行数随着记录数量的增加增长，在净层，这种风险是缓解通过这些记录混合之类
		/// 一个类的效果似乎是需要检索每一个排次，但由于这试验的迭代，分页只发生在该单个类MaxNoOfRows 属性集与请求 开始和页长度记录。
		/// 。
		/// </item>
		/// </list>
		/// </remarks>
		/// <param name="whereClause">A SaContractAttach WHERE clause - where clause 不用包含 'where' 关键字 like 'DepartmentName = 'Marketing' and Order > 23'.</param>
		/// <param name="orderBy">SaContractAttach orderBy clause -- RoomClassId desc, ID asc, IDcomma  seperated list and per column is followed by DESC or ASC for order. Default ordering is ASC. example:  'RoomClassId, ID asc, ID DESC'</param>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="totalCount">查询的总行数, 这个数是由数据库查询的而不是页长度.</param>
		/// <returns>Returns a typed collection of SaContractAttach objects.</returns>
		/// <remarks>
		///     N Level Architecture ServiceBase GetPaged method - T3
		/// </remarks>
		
		public override TList<SaContractAttach> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
         	// -1 if the provider throws and the policy swallows the error.
         	totalCount = -1;
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy go to the provider as raw text fragments. The WHERE
				// keyword is left out of whereClause, and orderBy is a comma-separated column
				// list, each column optionally followed by ASC or DESC.
				result = dataProvider.SaContractAttachProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		
		/// <summary>
		/// Gets the total items.
		/// </summary>
		/// <param name="whereClause">A SaContractAttach WHERE clause - where clause 不用包含 'where' 关键字 like 'DepartmentName = 'Marketing' and Order > 23'.</param>
		/// <param name="totalCount">out: Totaly how many</param>
		/// <returns>total items</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches every matching row just to learn the count, so the cost grows with the
			// number of matching rows. The returned value is the same number written to
			// totalCount.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns -1 if the paged query failed and the policy swallowed the error.
			return totalCount;
		}

		#endregion
		
		#region Find
		
		/// <summary>
		/// 得到一个 <see cref="SaContractAttach"/> 对象给出拼的条件语句。想得到一个更高级的查询方法，可推出 <see cref="SaContractAttach"/> 类的代码， 怎么返回一个匹配的记录列表。
		/// </summary>
		/// <remarks>净分层确定该方法的性能。净分层性能下列的参数:
		/// <list type="bullet">
		/// <item>
		/// 验证在应用程序设计时将给定的方法, 可以使用:
		/// SecurityContext:<br>
		/// <list type="bullet">
		/// <item> 用户或角色需要的 SaContractAttach 该方法
		/// <item> The set of permissions required for this method
		/// </list>
		/// </item>
		/// <item> 在通话，确保方法被使用不当。如验证不会导致故障，.使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 SaContractAttach 支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载 __ResponseType__ 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 Find
		/// 该方法的所有支持类型是： 
		/// SaContractAttach <br>
		/// </item>
		/// <item>
		/// 剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用 XXX_BLO 类去创建所有实例化作为一个单一的图, 而 XXX_IG 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// </list>
		/// </remarks>
		/// <param name="whereClause">A typed dataset 包括 SaContractAttach 列的名称过滤记录, 除外 'WHERE' 关键词 
		/// </param>
		/// <returns>A typed collection of SaContractAttach objects.</returns>
		 
		public virtual TList<SaContractAttach> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The where clause is handed to the provider unchanged, without the WHERE keyword.
				result = dataProvider.SaContractAttachProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;      			
		}
		
		/// <summary>
		/// 获取行数，和 <see cref="Find(string)"/> 函数效果相似, 但是它可以对查询记录进行初始指定.
		/// </summary>
		/// <remarks>净分层确定该方法的性能。净分层性能下列的参数:
		/// <list type="bullet">
		/// <item>
		/// 验证在应用程序设计时将给定的方法, 可以使用:
		/// SecurityContext:<br>
		/// <list type="bullet">
		/// <item> 用户或角色需要的 SaContractAttach 该方法
		/// <item> The set of permissions required for this method
		/// </list>
		/// </item>
		/// <item> 在通话，确保方法被使用不当。如验证不会导致故障，.使用性能优势会立即失去。所以，要确保验证之类的字段只是基于 SaContractAttach 支持响应类型
		/// 要确保支持有序的记录，相同的方法应该被用于筛选或排序复合实体类可以调用在类中重载 __ResponseType__ 文件, 如果未定义添加在类的代码文件，别担心。要创建一个区域类，它必须重载包含的代码 Find
		/// 该方法的所有支持类型是： 
		/// SaContractAttach <br>
		/// </item>
		/// <item>
		/// 剪辑子树的实例化依赖于请求的验证都有网状色彩模型：所有的方法调用 XXX_BLO 类去创建所有实例化作为一个单一的图, 而 XXX_IG 类创建对象图懒实例化的深化要求作为一个范围树。这不是
		/// 但是它是完全一样的由服务层中的概念，所以所有的方法获得实例化对象关于作为一个单一的图层。
		/// </item>  
		/// <item>
		/// 为方法选择最强的交易以隔离交易在并发模型的数据和允许传递一个应用程序事务。一旦代码是功能的，你可以切换出交易片段可能不再需要声明一个交易级别,  
		/// </item>
		/// <item>
		/// 当 start 和 pageLength 应用, 服务层获取所有记录一致模式鉴别器子类型。分页到数据访问层花费体积从 SQL 速度的批准基数行数随着记录数量的增加增长，在净层，这种风险是缓解通过这些记录混合之类
		/// 一个类的效果似乎是需要检索每一个排次，但由于这试验的迭代，分页只发生在该单个类MaxNoOfRows 属性集与请求 开始和页长度记录。
		/// 。
		/// </item>
		/// </list>
		/// </remarks>
		/// <param name="whereClause">A typed dataset 包括 SaContractAttach 列的名称过滤记录, 除外 'WHERE' 关键词 
		/// </param>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="totalCount">数据库检索出来的总数 -- 这可以被做为自定义的计数</param>
		/// <returns>A typed collection of SaContractAttach objects.</returns>
		 
		public override TList<SaContractAttach> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 sentinel, as in the other paged reads.
			totalCount = -1;
			TList<SaContractAttach> result = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaContractAttachProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;      			
		}
		
		
		/// <summary>
		/// Find By dynamic paramters. This approach uses C# 4.0 Dynamic Language Runtime (DLR) 
		/// </summary>
		/// <param name="parameters">dynamic columnName1 = 'columnValue1' or something else
		/// <example>
		/// SaContractAttach entityCollection = serviceCollection.Find(dynamic => dynamic.FirstName == @0 && dynamic.LastName == @1 && dynamic.ID > @2, "John", "John", 5);
		/// </example>
		/// <returns>返回值 <see cref="SaContractAttach"/></returns>
		public virtual TList<SaContractAttach> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the string orderBy overload; a bare null would match both
			// that and the ISortColumnCollection overload. A null orderBy means the caller asks
			// for no ordering.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Find By dynamic paramters. This approach uses C# 4.0 Dynamic Language Runtime (DLR)
		/// </summary>
		/// <param name="parameters">dynamic columnName1 = 'columnValue1' or something else
		/// <example>
		/// SaContractAttach entityCollection = serviceCollection.Find(dynamic => dynamic.FirstName == @0 && dynamic.LastName == @1 && dynamic.ID > @2, "John", "John", 5);
		/// </example>
		/// <param name="sortColumns"> a sortable column list</param>
		/// <returns>返回值 <see cref="SaContractAttach"/></returns>
		public virtual TList<SaContractAttach> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here. Use the string overload to
			// sort by nothing.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Find By dynamic paramters. 
		/// </summary>
		/// <param name="parameters">dynamic columnName1 = 'columnValue1' or something else
		/// <example>
		/// SaContractAttach entityCollection = serviceCollection.Find(dynamic => dynamic.FirstName == @0 && dynamic.LastName == @1 && dynamic.ID > @2, "John", "John", 5);
		/// </example>
		/// <param name="orderBy"> 列名称根据排序次序</param>
		/// <returns>返回值 <see cref="SaContractAttach"/></returns>
		public virtual TList<SaContractAttach> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaContractAttach> result = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaContractAttachProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;      			
		}
		
		/// <summary>
		/// 按分页查找 
		/// </summary>
		/// <param name="parameters">dynamic columnName1 = 'columnValue1' or something else
		/// <example>
		/// SaContractAttach entityCollection = serviceCollection.Find(dynamic => dynamic.FirstName == @0 && dynamic.LastName == @1 && dynamic.ID > @2, "John", "John", 5);
		/// </example>
		/// <param name="sortColumns">(编辑:]a sortable column list</param>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="count">处理记录总数</param>
		/// <returns>返回值 <see cref="SaContractAttach"/></returns>
		public virtual TList<SaContractAttach> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns,  int start, int pageLength, out int count) 
		{
			// Also throws NullReferenceException on a null sortColumns. The sort list is turned
			// into its string form before the call is delegated.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Find By dynamic paramters. 
		/// </summary>
		/// <param name="parameters">dynamic columnName1 = 'columnValue1' or something else
		/// <example>
		/// SaContractAttach entityCollection = serviceCollection.Find(dynamic => dynamic.FirstName == @0 && dynamic.LastName == @1 && dynamic.ID > @2, "John", "John", 5);
		/// </example>
		/// <param name="orderBy">按列名排序次序</param>
		/// <param name="start">行的起始编号值显示页</param>
		/// <param name="pageLength">显示页中的行数</param>
		/// <param name="count">处理记录总数</param>
		/// <returns>instance of the <see cref="SaContractAttach"/> class</returns>
		public virtual TList<SaContractAttach> Find(IFilterParameterCollection parameters, string orderBy,  int start, int pageLength, out int count) 
		{
			SecurityContext.IsAuthorized("Find");
			// count starts at -1 and keeps that value only when the provider fails and the error
			// is swallowed.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaContractAttach> result = null;
			NetTiersProvider dataProvider = null;
            try
            {
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaContractAttachProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			return result;      			
		}
	
		#endregion
		
		#region Insert
		
		///<summary>
		/// 插入 <see cref="SaContractAttach"/> 对象传递到数据层。可以在初始化对象中赋值 <see cref="SaContractAttach.Key"/> 只读属性为唯一键。
		///</summary>
		///<param name="entity">对象的 <c>SaContractAttach</c> 增加</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaContractAttach entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs after authorisation and before any connection is opened, so an
			// invalid entity never reaches the database. A null entity throws
			// NullReferenceException here.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            try
            {
    	            // Whether a transaction already existed is captured before
    	            // ValidateOrCreateTransaction. This is what decides who commits: this method
    	            // commits only a transaction it opened itself and leaves an outer one for its
    	            // owner to commit.
    	            hasTransaction = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
					// Insert can fill in store-generated values on this same entity object, which
					// the caller already holds.
					returnResult = dataProvider.SaContractAttachProvider.Insert(transactionManager, entity);
					// With an outer transaction in place the insert stays uncommitted until the
					// caller commits. A later failure anywhere in that scope can still roll it
					// back.
					if (!hasTransaction)
						if (transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
								
			}
			catch(Exception exceptionPolicy)
			{
				// Rollback also ends an outer transaction the caller owns, not only one made here.
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			// Stays false if the error is swallowed by the policy.
			return returnResult;
		}
		
		/// <summary>
		/// 插入 <see cref="SaContractAttach"/> 集合集到数据层。可以在初始化对象中赋值 <see cref="SaContractAttach.Key"/> 只读属性为唯一键。
		/// </summary>
		/// <param name="entityCollection"><see cref="SaContractAttach"/> 列是要 添加的对象</param>
	 	[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaContractAttach> Insert(TList<SaContractAttach> entityCollection)
		{						
			SecurityContext.IsAuthorized("Insert");
					
			// The whole list is validated up front, and the errors of every invalid item are
			// gathered into a single exception. Nothing is inserted if any item fails.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
    	            hasTransaction = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataProvider = ConnectionScope.Current.DataProvider;
					
					// The provider's return value is ignored. Success can only be judged by the
					// absence of an exception or by the state of the entities.
					dataProvider.SaContractAttachProvider.Insert(transactionManager, entityCollection);
					if(!hasTransaction)
						if(transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionPolicy)
			{
				if((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			// The same list instance passed in is returned, including after a failure the policy
			// swallowed.
			return entityCollection;
		}
		
		#endregion
		
		#region Update
		
		///<summary>
		/// 更新数据在数据库中的行对应的<see cref="SaContractAttach"/> 对象传递到数据层。
		/// </summary> 
        /// <param name="entity">该对象的 <c>SaContractAttach</c> 要更新.</param>
		 [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaContractAttach entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Invalid entities are refused before any connection work begins.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            try
            {
    	            // Captured before the scope may create a transaction, so the commit further
    	            // down applies only to a transaction this call opened.
    	            hasTransaction = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					// False can mean either that no row was updated or that an error was
					// swallowed.
					returnResult = dataProvider.SaContractAttachProvider.Update(transactionManager, entity);
					if (!hasTransaction)
						if (transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();					   			
			}
			catch(Exception exceptionPolicy)
			{
				if((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}
		
		///<summary>
		/// Updates the list into the source data.
		/// This method is generally called from a webservice.
		/// </summary> 
        /// <param name="entityCollection"> <see cref="SaContractAttach"/> 列是要 更新的目标对象</param>
		 [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaContractAttach> Update(TList<SaContractAttach> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
					
			// Validated as a single unit; one invalid item blocks the whole update.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
    	            hasTransaction = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataProvider = ConnectionScope.Current.DataProvider;
					// The provider's result is discarded.
					dataProvider.SaContractAttachProvider.Update(transactionManager, entityCollection);
					if (!hasTransaction)
						if (transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionPolicy)
			{
				if((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		
		///<summary>
		/// <b> Save </b>  方法是用来 <b> 更新 </b> 如果参数 p_Key 是在数据库中任何相应的行，这样做将会 <b> 插入 </b> 新记录到数据库。
		/// 设置传递进来的参数时改变个人是非常实用的。方法是在 网站 和 winforms 中使用
		/// </summary>
		/// <param name="entity"> <c>SaContractAttach</c> 对象</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override SaContractAttach Save(SaContractAttach entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save validates first, the same way Insert and Update do.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            try
            {
    	            hasTransaction = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					// The provider picks insert or update for this entity. The returned value is
					// ignored and the caller's object is handed back.
					dataProvider.SaContractAttachProvider.Save(transactionManager, entity);
					if (!hasTransaction)
						if (transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();				
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback(); 
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			// Returned even when the save failed and the policy swallowed the error, so returning
			// it is no proof the data was saved.
			return entity;
		}
		
		///<summary>
		/// <see cref="Save(SaContractAttach)"/> 方法也可以保存数据在列中。
		///</summary>
        /// <param name="entityCollection"> <see cref="SaContractAttach"/> 列是要保存的对象</param>
		 [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaContractAttach> Save(TList<SaContractAttach> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
					
			// One invalid member stops the entire batch.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
    	            hasTransaction = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataProvider = ConnectionScope.Current.DataProvider;
					// Every entity is saved inside the one transaction, so a failure rolls back
					// the whole list.
					dataProvider.SaContractAttachProvider.Save(transactionManager, entityCollection);
					if (!hasTransaction)
						if (transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
								
							
			}
			catch(Exception exceptionPolicy)
			{
				if((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete
		///<summary>
		/// 删除<see cref="SaContractAttach"/> 对象指定的对象。
		///</summary>
		///<param name="entity"><c>SaContractAttach</c> 需要删除的对象</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaContractAttach entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Even a delete requires the entity to pass validation. A record that no longer meets
			// the validation rules cannot be removed by this overload; Delete(int, int) does no
			// such check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            try
            {
    	        hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// False when no row matched or when an error was swallowed.
				returnResult = dataProvider.SaContractAttachProvider.Delete(transactionManager, entity);
				if(!hasTransaction)
					if(transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			catch(Exception exceptionPolicy)
			{
				if((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
					if(DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 删除 <see cref="SaContractAttach"/> 列. 
		/// </summary>
        /// <param name="entityCollection"> <see cref="SaContractAttach"/> 列需要删除的对象</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaContractAttach> Delete(TList<SaContractAttach> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
					
			// Every item must be valid before anything is deleted.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
    	            hasTransaction = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataProvider = ConnectionScope.Current.DataProvider;
					
					// The batch goes through one transaction, so it is all or nothing.
					dataProvider.SaContractAttachProvider.Delete(transactionManager, entityCollection);
					
					if (!hasTransaction)
						if (transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionPolicy)
			{
				if((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// 删除 <see cref="SaContractAttach"/> 对象，在数据库中指定主键<see cref="SaContractAttachKey"/>。
		///</summary>
		/// <param name="key"><see cref="SaContractAttach"/> 该行的主键需要删除 </param>
		public bool Delete(SaContractAttachKey key)
		{
			// The composite key is split into contract id and room id. A null key throws
			// NullReferenceException.
			return Delete(key.ContractId, key.RoomId);
		}
		
		///<summary>
		/// 删除 <see cref="SaContractAttach"/> 对象，在数据库中指定主键<c> _contractId, _roomId</c>。
		///</summary>
		///<param name="_contractId">合同Id</param>
		///<param name="_roomId">房间Id</param>
		///<returns>成功返回true</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _contractId, int _roomId)
        {
		    // No entity exists to validate here, so the delete goes ahead on the key values alone.
		    SecurityContext.IsAuthorized("Delete");
		    bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            try
            {
    	        hasTransaction = ConnectionScope.Current.HasTransaction;
				// The parameterless ValidateOrCreateTransaction is used here, so noTranByDefault
				// has no effect on this method.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The row is removed by its composite key. Deleting a pair that does not exist
				// simply returns whatever the provider reports.
				returnResult = dataProvider.SaContractAttachProvider.Delete(transactionManager, _contractId, _roomId);
				if(!hasTransaction)
					if(transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			catch(Exception exceptionPolicy)
			{
				if((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
					if(DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
		    return returnResult;
			}
		
		#endregion

		#region Deep Loads

		#region DeepLoadByContractIdRoomId

		/// <summary>
		/// Deep Load By Key
		/// </summary>
        /// <param name="_contractId">合同Id</param>
        /// <param name="_roomId">房间Id</param>
        /// <remarks>使用当前的设置进行深载</remarks>
		/// <returns>Returns an instance of the <see cref="SaContractAttach"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaContractAttach DeepLoadByContractIdRoomId(int _contractId, int _roomId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractIdRoomId");

			// This value is read but never used. The deep load that follows opens its own
			// transaction scope inside DeepLoad.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// Lookup and deep load run as two separate service calls, each authorised and each
			// wrapped in its own try/catch. A failed deep load can leave a partly filled entity.
			SaContractAttach entity = GetByContractIdRoomId(_contractId, _roomId);
			// A missing row gives null, and null is returned without a deep load, so callers must
			// check for null rather than expect an exception.
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion
		
		#region 深装载爆储备 - 重载有些

		/// <summary>
		/// Deep Load的
		/// </summary>
		/// <param name="entity">对象 <see cref="SaContractAttach"/> 该 <see cref="SaContractAttach"/> 集合深载 </param>
        /// <remarks>使用当前的设置进行深载</remarks>
		 [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractAttach entity)
		{			
                // Defaults are one level deep (not the full graph), children included, and no type
                // filter.
                DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Load的
		/// </summary>
		/// <param name="entity">对象 <see cref="SaContractAttach"/> 该 <see cref="SaContractAttach"/> 集合深载 </param>
		/// <param name="deep">如果我们需要遍历整个图为了填充所有的对象图， 这个值设置为true, 否就false来负载对象图的前一级步。</param> 
        /// <remarks>使用当前的设置进行深载</remarks>
		 [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractAttach entity, bool deep)			
		{
                // Children included with an empty type list, so how deep it goes depends only on
                // deep.
                DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load的
		/// </summary>
		/// <param name="entity">对象 <see cref="SaContractAttach"/> 该 <see cref="SaContractAttach"/> 集合深载 </param>
		/// <param name="deep">如果我们需要遍历整个图为了填充所有的对象图， 这个值设置为true, 否就false来负载对象图的前一级步。</param> 
		/// <param name="deepLoadType">当深装类型为<c>Include</c> 类型列表用于获取子类的详细信息 <see cref="T:System.Type"/> 该 <see cref="Generic"/> 的集合. </para><para>这时枚举此类型式 <c>Exclude</c>, 种类排除在深装集合， </param>
		/// <param name="childTypes">对象构成的集合 <see cref="T:System.Type"/> ， 使分 <see cref="DeepEntity"/> 对象排除当深装类型的包含，或包括在深装集合。</param>
		 [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractAttach entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
		    
       		try
       		{
        			// Nothing is committed after a deep load. Only a rollback on failure touches
        			// the transaction.
        			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// Fills related objects into the entity passed in; nothing is returned.
				dataProvider.SaContractAttachProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch(Exception exceptionPolicy)
            {
			    if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
        			
			    if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
            }
		}
		
		
		/// <summary>
		/// Deep Load的
		/// </summary>
		/// <param name="entityCollection"> <see cref="SaContractAttach"/> 该 <see cref="SaContractAttach"/> 列成深载。</param>
        /// <remarks>使用当前的设置进行深载</remarks>
		 [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContractAttach> entityCollection)			
		{
            // Same defaults as the single-entity DeepLoad.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Load的
		/// </summary>
		/// <param name="entityCollection"> <see cref="SaContractAttach"/> 该 <see cref="SaContractAttach"/> 列成深载。</param>
		/// <param name="deep">如果我们需要遍历整个图为了填充所有的对象图， 这个值设置为true, 否就false来负载对象图的前一级步。</param> 
        /// <remarks>使用当前的设置进行深载</remarks>
		 [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContractAttach> entityCollection, bool deep)			
		{
		      // Children included, no type filter, with the depth chosen by the caller.
		      DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep 加载爆
		/// </summary>
		/// <param name="entityCollection">The collection of the <see cref="SaContractAttach"/> objects to deep load.</param>
		/// <param name="deep">Boolean. If True, load the full object graph.
		/// <para>In most cases you will leave this value at its default, which is False.</para>
		///	<para>Set this value to True to load the full object graph.</para>
		/// </param> 
		/// <param name="deepLoadType">DeepLoadType.
		/// <para>The value is either <c>Include</c>.</para><para>The entity Type list is the entity collection that will be loaded. Set to <c>Exclude</c> to load all entities that are not the specified Type. Generic versions of this object accept the object Type directly.</para>
		/// </param>
		/// <param name="childTypes"><see cref="T:System.Type"/> Array of Types.
		/// <para>Example: TList&lt;SaContractAttach&gt; entityCollection, DeepLoadType.Exclude, typeof(SaContractAttach), typeof(DeepEntity)..</para>
		/// </param>
		 [DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaContractAttach> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
		    
       		try
       		{
        			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// Loads children for every entity in the collection, filling the caller's objects
				// in place.
				dataProvider.SaContractAttachProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(Exception exceptionPolicy)
            {
			    if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
        			
			    if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
            }
		}
		
		#endregion		
		#region DeepSave
		///<summary>
		/// Deep保存方法提供所有的层次的分层 <see cref="SaContractAttach">SaContractAttach</see> 
		/// 该方法有基本的方法 save等 plus its full hierarchy of chilren objects.
		/// </summary> 
        /// <param name="entity"> <see cref="SaContractAttach">SaContractAttach</see> 进行深入保存</param>
        /// <remarks>先插入/更新分层子类型的对象图到最低级逐步最先由后级。（当先后顺序是相关的）<br />. 相关代码的分层核查， 更新的最佳顺序是： <br />
        /// 1) SaContractAttach<br />
        /// --- - EntityÇæ, 不支持深保存，它可以使用强制转换或在可编辑的列表列出子类型<br />.
		/// </remarks>  
		///  
	    [DataObjectMethod(DataObjectMethodType.Update)]
	    public override bool DeepSave(SaContractAttach entity)
		{
		  // Defaults to including all children, with no type filter.
		  return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		///<summary>
		/// Deep Save方法提供所有的层次的分层 <see cref="SaContractAttach">SaContractAttach</see> 
		/// 该方法有基本的方法 save等, 增加这些方法的额外能力允许您插入, 更新或配置和删除子往下可以设置 <see cref="DeepSaveType"/> 在 DeepSave 中。 最佳用法是当分层在特点中指定为<c> Include </c> , 但这个方法可以应用到任何 DeepSaveType.
		/// To dynamically control Entity Exclusions, use the alternate signature which takes both a  <see cref="DeepSaveType"/> parameter and a Collection(Of Type) specifying Types explicitly.
		/// </summary> 
        /// <param name="entity"> <see cref="SaContractAttach">SaContractAttach</see> 进行深入保存</param>
		/// <param name="deepSaveType"> <see cref="DeepSaveType">枚举 Values:<br><c> IncludeChildren </c> </see> - 把孩子类型 <see cref="SaContractAttach">SaContractAttach</see> 集合用所有孩子类型 <see cref="SaContractAttach">SaContractAttach</see> 来定制. <br><c> IncludeChildrenRecursive </c> - the depth of the IncludeChildren is determined by what is already loaded on the architecture and where the recursion
		///   in the graph points to a previously visited or deep saved object, the recursive iteration will stop. In some
		///    the graph is too complex and results in stack overflow exception, in such cases, use the ExcludeChildren approach.<br> <c> ExcludeChildren </c> - 使用这个排除集合 <c>deepSaveType</c> 只执行最上一层对象图(在 <see cref="SaContractAttach">SaContractAttach</see> 上) 排除深保存剩下的对象类型（如 <see cref="SaContractAttach">SaContractAttach</see> 对象类型的孩子在数组中指定).</param>
		/// <param name="childTypes"> <see cref="Type"/>[] 数组的 <see cref="DeepSaveType"/> . 当点击一个 <c> Exclude </c> 深保存类型<c> childTypes </c> 是剩下的分层上的实体 <see cref="SaContractAttach">SaContractAttach</see> 剩下的对象类型保存对象的形象， 但上一层保存只是在最主要的对象类型分层. 当 <c> deepSaveType </c> 参数为<c> Include </c> then <c>childTypes</c> is the array of entities one level below the top level entitiy <see cref="SaContractAttach">SaContractAttach</see> that will have all their children object types saved as apart of the deep save.
		/// </param>
        /// <remarks>先插入/更新分层对象类型到最低级逐步最先由后级。（当先后顺序是相关的）<br />. 相关代码的核查， 更新的最佳顺序是： <br />
        /// 1) SaContractAttach<br />
        /// --- - Entity不支持深保存，但是可以使用强制类型转换或者在可编辑表列出子类型。<br />
		/// </remarks>  
		/// 
		/// <example> serviceComprehensive.DeepSave(entity, DeepSaveType.ExcludeChildren, new Type[] {typeof(Shipper)}) 

		 [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaContractAttach entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
		 SecurityContext.IsAuthorized("DeepSave");
            // This check passes no error text, unlike Insert, Update, Save and Delete, which pass
            // entity.Error.
            if (!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "DeepSave");
            }
			bool returnResult = false;
            bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
    			    // Captured before the scope call. This overload calls
    			    // ValidateOrCreateTransaction with no argument, so noTranByDefault does not
    			    // apply.
    			    hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The entity and its selected children are saved in one transaction. If any part
				// fails, the rollback in the catch block undoes all of it.
				returnResult = dataProvider.SaContractAttachProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if(!hasTransaction)
					if(transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
					
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
			    if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			return returnResult;			
        }
        
        /// <summary>
		/// 深保存方法提供所有的层次的分层 <see cref="SaContractAttach">SaContractAttach</see> 
		/// 该方法有基本的方法 save等 plus its full hierarchy of chilren objects.
		/// </summary> 
        /// <param name="entityCollection"> <see cref="SaContractAttach">SaContractAttach</see> 进行深入保存</param>
        /// <remarks>先插入/更新分层子类型的对象图到最低级逐步最先由后级。（当先后顺序是相关的）<br />. 相关代码的分层核查， 更新的最佳顺序是： <br />
        /// 1) SaContractAttach<br />
        /// --- - EntityÇæ, 不支持深保存，它可以使用强制转换或在可编辑的列表列出子类型<br />.
		/// </remarks>  
		///  
	    [DataObjectMethod(DataObjectMethodType.Update)]
	    public virtual bool DeepSave(TList<SaContractAttach> entityCollection)
		{
		  // Same defaults as the single-entity DeepSave.
		  return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		///<summary>
		/// Deep Save方法提供所有的层次的分层 <see cref="SaContractAttach">SaContractAttach</see> 
		/// 该方法有基本的方法 save等, 增加这些方法的额外能力允许您插入, 更新或配置和删除子往下可以设置 <see cref="DeepSaveType"/> 在 DeepSave 中。 最佳用法是当分层在特点中指定为<c> Include </c> , 但这个方法可以应用到任何 DeepSaveType.
		/// To dynamically control Entity Exclusions, use the alternate signature which takes both a  <see cref="DeepSaveType"/> parameter and a Collection(Of Type) specifying Types explicitly.
		/// </summary> 
        /// <param name="entityCollection"> <see cref="SaContractAttach">SaContractAttach</see> 进行深入保存</param>
		/// <param name="deepSaveType"> <see cref="DeepSaveType">枚举 Values:<br><c> IncludeChildren </c> </see> - 把孩子类型 <see cref="SaContractAttach">SaContractAttach</see> 集合用所有孩子类型 <see cref="SaContractAttach">SaContractAttach</see> 来定制. <br><c> IncludeChildrenRecursive </c> - the depth of the IncludeChildren is determined by what is already loaded on the architecture and where the recursion
		///   in the graph points to a previously visited or deep saved object, the recursive iteration will stop. In some
		///    the graph is too complex and results in stack overflow exception, in such cases, use the ExcludeChildren approach.<br> <c> ExcludeChildren </c> - 使用这个排除集合 <c>deepSaveType</c> 只执行最上一层对象图(在 <see cref="SaContractAttach">SaContractAttach</see> 上) 排除深保存剩下的对象类型（如 <see cref="SaContractAttach">SaContractAttach</see> 对象类型的孩子在数组中指定).</param>
		/// <param name="childTypes"> <see cref="Type"/>[] 数组的 <see cref="DeepSaveType"/> . 当点击一个 <c> Exclude </c> 深保存类型<c> childTypes </c> 是剩下的分层上的实体 <see cref="SaContractAttach">SaContractAttach</see> 剩下的对象类型保存对象的形象， 但上一层保存只是在最主要的对象类型分层. 当 <c> deepSaveType </c> 参数为<c> Include </c> then <c>childTypes</c> is the array of entities one level below the top level entitiy <see cref="SaContractAttach">SaContractAttach</see> that will have all their children object types saved as apart of the deep save.
		/// </param>
        /// <remarks>先插入/更新分层对象类型到最低级逐步最先由后级。（当先后顺序是相关的）<br />. 相关代码的核查， 更新的最佳顺序是： <br />
        /// 1) SaContractAttach<br />
        /// --- - Entity不支持深保存，但是可以使用强制类型转换或者在可编辑表列出子类型。<br />
		/// </remarks>  
		/// 
		/// <example> serviceComprehensive.DeepSave(entity, DeepSaveType.ExcludeChildren, new Type[] {typeof(Shipper)}) 

		 [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaContractAttach> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
		 SecurityContext.IsAuthorized("DeepSave");
            // Validation failures raise an exception with no collected error list, unlike the
            // batch Insert, Update, Save and Delete.
            if (!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "DeepSave");
            }
			bool returnResult = false;
            bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
            try
            {
    			    hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The whole collection and its children share one transaction, so they commit or
				// roll back together.
				returnResult = dataProvider.SaContractAttachProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if(!hasTransaction)
					if(transactionManager!=null && transactionManager.IsOpen) transactionManager.Commit();
					
			}
			catch(Exception exceptionPolicy)
			{
				if ((transactionManager!=null) && transactionManager.IsOpen) transactionManager.Rollback();
			    if (DomainUtil.HandleException(exceptionPolicy, layerExceptionPolicy)) throw;
			}
			
			return returnResult;			
        }
		#endregion

		#endregion
		
		/// <summary>
		/// Shared by every instance and every thread. Each public method asks it to authorise the
		/// operation by name before touching the data provider, so the names passed in ("Insert",
		/// "GetByRoomId" and so on) must match whatever permissions are configured for this entity.
		/// </summary>
		private static SecurityContext<SaContractAttach> securityContext = new SecurityContext<SaContractAttach>();
		/// <summary>
		/// Name of the exception-handling policy passed to DomainUtil.HandleException in every
		/// catch block. When the handler returns true the caught exception is rethrown with its
		/// original stack; when it returns false the method goes on and returns its default result
		/// (null, false, or the input unchanged).
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by almost every method. Delete(int, int) and both
		/// full DeepSave overloads call the parameterless form instead, so changing this value does
		/// not change those three.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
	} // end class
} // end namespace
