using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace QuariDex.Services
{
	///<summary>
	/// An object representation of the 'SA_RoomPriceCtrl' table. [No description found]
	///</summary>
	///<remarks>
	/// This class is the service base class for the <see cref="SaRoomPriceCtrl"/> class.
	/// Coordinates one or more entities and their services within a single business process to create or destroy
	/// data and command the execution of the business rules needed for each entity while doing so.
	/// These classes also provide a central point for refactoring business rules concerning this aggregate of entities.
	/// The refactored service base can be associated with the SaRoomPriceCtrlService by setting the 
	/// the 'Service Base Class' property for 'SA_RoomPriceCtrl' to 'QuariDex.Services.SaRoomPriceCtrlServiceBase'.
	///</remarks>
	/// <seealso cref="QuariDex.Services.SaRoomPriceCtrlService"/>
	[DataObject]
	[CLSCompliant(true)]
	public class SaRoomPriceCtrlServiceBase : ServiceBase<SaRoomPriceCtrl, SaRoomPriceCtrlKey>
	{
		#region Fields
		/// <summary>
		/// This security context is static, so one instance is shared by every service instance and
		/// every thread. Each public operation passes its own name to IsAuthorized.
		/// </summary>
		private static SecurityContext<SaRoomPriceCtrl> securityContext = new SecurityContext<SaRoomPriceCtrl>();
		/// <summary>
		/// This name must match an exception policy configured for the Enterprise Library Exception
		/// Handling block, because every catch block passes it to DomainUtil.HandleException.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This value is passed to ValidateOrCreateTransaction in every method except Delete(int)
		/// and the DeepSave overloads, which call the parameterless overload.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion Fields
	
		#region Constructor
		/// <summary>
		/// Creates a new <see cref="SaRoomPriceCtrlServiceBase"/> instance.
		/// </summary>
		public SaRoomPriceCtrlServiceBase() : base()
		{
		}
		#endregion Constructor

		#region VirtualCreateEntity
		/// <summary>
		/// Creates a new <see cref="QuariDex.Entities.SaRoomPriceCtrl"/> instance 
		/// with the minimum fields set required to create a record.
		/// If the <see cref="QuariDex.Entities.SaRoomPriceCtrl"/> class you are using
		/// has a specialized constructor, it should be used; otherwise, you should override
		/// this method in the <see cref="QuariDex.Services.SaRoomPriceCtrl"/> class
		/// and provide the appropriate initialization.
		/// </summary>
		public static SaRoomPriceCtrl CreateSaRoomPriceCtrl(int _roomId, int _rpcPriceType, int _rpcObject, decimal _rpcCoefficient, int _rpcModel)
		{
			// RpcId is not set here. The entity exists only in memory until it is passed to
			// Insert, Save or DeepSave.
			SaRoomPriceCtrl entity = new SaRoomPriceCtrl();
			entity.RoomId = _roomId;
			entity.RpcPriceType = _rpcPriceType;
			entity.RpcObject = _rpcObject;
			entity.RpcCoefficient = _rpcCoefficient;
			entity.RpcModel = _rpcModel;
			return entity;
		}
		#endregion VirtualCreateEntity

		/// <summary>
		/// Gets the <see cref="SecurityContext"/> instance.
		/// </summary>
		/// <value>The security context instance.</value>
		public static SecurityContext<SaRoomPriceCtrl> SecurityContext
		{
			get { return securityContext; }
		}
	
		#region Get By Index Methods

		#region Get
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaRoomPriceCtrl Get(SaRoomPriceCtrlKey key)
		{
			// key must not be null, because RpcId is read before any exception handling.
			// Authorization is performed by GetByRpcId under the name "GetByRpcId", not "Get".
			return GetByRpcId(key.RpcId);
		}
		#endregion

		#region GetByRpcId
		/// <summary>
		/// 	Gets a record from the SA_RoomPriceCtrl table
		/// 	through the PK_SA_RoomPriceCtrl index.
		/// </summary>
		/// <remarks>
		/// The entity this method finds is mapped to pull a single record back that is keyed by the
		/// 'RpcId'.
		/// </remarks>
		/// <param name="_rpcId"> The '_rpcId'. </param>
		/// <returns>An entity that matches the specified arguments. </returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaRoomPriceCtrl GetByRpcId(int _rpcId)
		{
			// Authorization runs before the try block, so a refusal from IsAuthorized is not
			// routed through the exception policy.
			SecurityContext.IsAuthorized("GetByRpcId");
			SaRoomPriceCtrl entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// No commit is issued on this read path. The transaction manager is used only to
				// run the query inside the current connection scope.
				entity =  currentProvider.SaRoomPriceCtrlProvider.GetByRpcId(transactionManager, _rpcId);
			}
			catch (Exception exp)
			{
				// The null check covers a failure inside ValidateOrCreateTransaction itself,
				// before any manager was assigned. The IsOpen check keeps Rollback from running on
				// a transaction that is already closed.
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				// A true result from the exception policy means rethrow the original exception
				// with its stack trace intact; on false the exception is swallowed and the method
				// falls through to return null. Every method in this class follows this pattern,
				// so callers must treat null, false or -1 as a possible failure result and not
				// only as "not found".
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		#endregion

		#region GetByRpcId  - return the total number of records in the ByRpcIdParameter

		///<summary>
		///	Gets a record from the SA_RoomPriceCtrl table 
		///	through the PK_SA_RoomPriceCtrl index using the key fields.
		///</summary>
		/// <remarks>
		/// The entity this method finds is mapped to pull back a set of records keyed by the unique '_rpcId' argument with a return limitation that
		/// is set by the start and pageLength arguments.
		/// <see cref="QuariDex.Data.Bases.SaRoomPriceCtrlProviderBaseCore.GetByRpcId(System.Int32,System.Int32,System.Int32,System.Int32)"/>
		/// </remarks>
		/// <returns>An entity that matches the specified arguments. </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomPriceCtrl GetByRpcId(int _rpcId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRpcId");
			// An out parameter must be assigned on every path. If the exception policy swallows a
			// failure, the caller receives -1 rather than a row count.
			totalCount = -1;
			
			SaRoomPriceCtrl entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// totalCount is the provider's count of all matching rows, not the number of rows
				// returned for this page.
				entity = currentProvider.SaRoomPriceCtrlProvider.GetByRpcId(transactionManager, _rpcId, start, pageLength, out totalCount);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		#endregion
	
		#region GetByRoomId
		/// <summary>
		/// 	Gets a record from the SA_RoomPriceCtrl table
		/// 	through the FK_SA_RoomPriceCtrl_SA_Room index.
		/// </summary>
		/// <param name="_roomId"> The '_roomId'. </param>
		/// <returns>A <see cref="QuariDex.Entities.TList"/> instance that matches the specified arguments. </returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceCtrl> GetByRoomId(int _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			TList<SaRoomPriceCtrl> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// When a room has no matching rows, the result comes from the provider's list;
				// null comes only from a swallowed failure.
				entity =  currentProvider.SaRoomPriceCtrlProvider.GetByRoomId(transactionManager, _roomId);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion

		#region GetByRoomId  - return the total number of records in the ByRoomIdParameter

		/// <summary>
		/// 	Gets a record from the SA_RoomPriceCtrl table
		/// 	through the FK_SA_RoomPriceCtrl_SA_Room index.
		/// </summary>
		/// <remarks>
		/// The entity this method finds is mapped to pull back a set of records keyed by the unique '_roomId' argument with a return limitation that
		/// is set by the start and pageLength arguments.
		/// <see cref="QuariDex.Data.Bases.SaRoomPriceCtrlProviderBaseCore.GetByRoomId(System.Int32,System.Int32,System.Int32,System.Int32)"/>
		/// </remarks>
		/// <returns>A <see cref="QuariDex.Entities.TList"/> instance that matches the specified arguments. </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaRoomPriceCtrl> GetByRoomId(int _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			totalCount = -1;
			TList<SaRoomPriceCtrl> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength are handed to the provider unchanged, with no range checks
				// in this method.
				entity = currentProvider.SaRoomPriceCtrlProvider.GetByRoomId(transactionManager, _roomId, start, pageLength, out totalCount);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		#endregion
	
		#endregion Get By Index Functions

		#region GetAll
		/// <summary>
		/// 	Gets All records from the SA_RoomPriceCtrl table.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance that matches the specified arguments. </returns>
		public override TList<SaRoomPriceCtrl> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaRoomPriceCtrl> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// This reads every row in the table in one call; use the paged overload for large
				// tables.
				entityList = currentProvider.SaRoomPriceCtrlProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
 				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}            
			
			return entityList;
		}
		#endregion

		#region GetAll  - return the total number of records in the GetAllParameter

		/// <summary>
		/// 	Gets All records from the SA_RoomPriceCtrl table with paging.
		/// <remarks>
		/// 	Method GetAllCore for paging and sorting are implemented in the 
		/// 	<see cref="QuariDex.Data.Bases.SaRoomPriceCtrlProviderBaseCore.GetAll(System.Int32,System.Int32,System.Int32)"/>
		/// 	in the corresponding data access class SaRoomPriceCtrlProvider.
		/// 	<para>The returned object is a <see cref="QuariDex.Entities.TList`1"/> instance.</para>
		/// </remarks>
		/// <returns>A <see cref="TList"/> instance that matches the specified arguments. </returns>
		/// </summary>
		public virtual TList<SaRoomPriceCtrl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaRoomPriceCtrl> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaRoomPriceCtrlProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception exp)
			{
 				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}            
			
			return entityList;
		}
		#endregion

		#region GetPaged
		#region GetPaged(out totalCount)
		/// <summary>
		/// Gets a page of data from the SA_RoomPriceCtrl table with no filter limitation.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance that matches the specified arguments. </returns>
		public virtual TList<SaRoomPriceCtrl> GetPaged(out int totalCount)
		{
			// A start of 0 and a page length of int.MaxValue request every row with no filter and
			// no sort, so the whole table is read.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		#endregion
		
		#region GetPaged(start, pageLength, out totalCount)
		/// <summary>
		/// Gets a page of data from the SA_RoomPriceCtrl table with no filter limitation.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance that matches the specified arguments. </returns>
		public virtual TList<SaRoomPriceCtrl> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		#endregion
		
		#region GetPaged(where, orderby, start, pageLength, totalCount)
		/// <summary>
		/// 	Gets a page of data from the SA_RoomPriceCtrl table.
		/// <remarks>
		/// 	Method GetAllCore for paging and sorting are implemented in the 
		/// 	<see cref="QuariDex.Data.Bases.SaRoomPriceCtrlProviderBaseCore.GetAll(System.Int32,System.Int32,System.Int32)"/>
		/// 	in the corresponding data access class SaRoomPriceCtrlProvider.
		/// 	<para>The returned object is a <see cref="QuariDex.Entities.TList`1"/> instance.</para>
		/// </remarks>
		/// <returns>A <see cref="TList"/> instance that matches the specified arguments. </returns>
		/// </summary>
		public override TList<SaRoomPriceCtrl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaRoomPriceCtrl> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through as raw text to the provider. When
				// both are null, the query has no filter and no sort.
				entityList = currentProvider.SaRoomPriceCtrlProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			return entityList;
		}
		#endregion

		#region GetTotalItems
		/// <summary>
		/// Gets the number of records returned from the SA_RoomPriceCtrl table that match the criteria of the where clause.
		/// </summary>
		/// <param name="whereClause">Unformatted SQL Where clause (i.e. "ColumnName1 = 'SearchCriteria1' AND ColumnName2 = 'SearchCriteria2'")</param>
		/// <param name="totalCount">The total number of rows returned by the query.</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The full unpaged query is run only to obtain totalCount, and the returned rows are
			// discarded. The count is both returned and written to the out parameter. If the
			// failure is swallowed, both are -1.
			GetPaged(whereClause,null, 0, int.MaxValue,out totalCount);
			return totalCount;
		}
		#endregion GetTotalItems
		
		#endregion GetPaged
		
		#region Find
		#region Find by criteria
		/// <summary>
		///		Find an entity that matches the specified expression.
		///		Filter uses a SQL 'LIKE' statement. No objects are cached across requests.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <returns></returns>
		public virtual TList<SaRoomPriceCtrl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaRoomPriceCtrl> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause is handed to the provider as given, with no escaping in this method.
				entityList =  currentProvider.SaRoomPriceCtrlProvider.Find(transactionManager, whereClause);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			return entityList;
		}
		#endregion
		
		#region Find with Paging
		/// <summary>
		///		Find entity(s) that match the specified expression.
		///		Filter uses a SQL 'LIKE' statement. No objects are cached across requests.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="start">The offset of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The total number of rows in the database that matched the search criteria.</param>
		/// <returns></returns>
		public override TList<SaRoomPriceCtrl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;

			TList<SaRoomPriceCtrl> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaRoomPriceCtrlProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			return entityList;
		}
		#endregion
		#endregion
		
		#region Find with Filter & Paging
		#region Find By Parameters 
		/// <summary>
		/// 	Gets a page of data from the SA_RoomPriceCtrl table through the 
		/// 	filter and sort arguments.
		/// <remarks>
		/// 	The filter collection come from the enum class SaRoomPriceCtrlColumn.cs.
		/// 	A sort column can be appended to the SaRoomPriceCtrlColumn enum value.
		/// 	The OR and the + characters are used to separate filters and sorts.
		/// </remarks>
		/// <example>
		/// 	This example filters studentName with the like criteria passed in and sorts by rank.
		/// 	string whereClause = SaRoomPriceCtrlColumn.StudentName + "=" + studentName;
		/// 	string orderBy = SaRoomPriceCtrlColumn.Rank;
		/// </example>
		/// <remarks>
		/// <para>
		/// 	Operators are comparison characters that are parsed from left to right.
		/// 	If an operator is not supplied, the default* comparison operator is used.
		/// 	The following operators are supported.
		/// </para>
		/// <example>
		/// 	<code>less than : "&lt;"</code>
		/// 	<code>greater than : "&gt;"</code>
		/// 	<code>like : "%"</code>
		/// </example>
		/// <para>Any other search parameter passed in is parsed as an '=' search.</para>
		/// </remarks>
		/// <remarks>
		/// 	Several filter arguments can be sent into this method. The arguments are parsed using
		/// 	either a pipe "OR" or a plus sign "AND". For instance if the method was called with the
		/// 	arguments of EmployeeIdLessThen100+StartDateGreaterThen1/1/03 that would be parsed to
		/// 	mean WHERE EmployeeId &lt; 100 AND StartDate &gt; 1/1/03. 
		/// 	<para>EmployeeIdLessThen100|StartDateGreaterThen1/1/03</para>
		/// 	Would be search criteria for a WHERE EmployeeId &lt; 100 OR StartDate &gt; 1/1/03.
		/// 	<para>
		/// 		And a comma "," separated list of filters means to to an 'IN' search where the list
		/// 		is what should be searched.
		/// 	</para>
		/// 	<para>
		/// 		The column names are delimited by the '%' backup tick.
		/// 	</para>
		/// </remarks>
		/// <seealso cref="QuariDex.Entities.SaRoomPriceCtrlColumn"/>
		/// <param name="parameters">Hashtable {FilterColumnName, Val1, Val2, OperatorEnum.xxx)"/> e.g. {LastName, "Jones", "Smith", OperatorEnum.Like}</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance that matches the specified arguments.</returns>
		public virtual TList<SaRoomPriceCtrl> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The cast to string is needed to choose the overload that takes an orderBy string. A
			// bare null would match both that overload and the ISortColumnCollection overload, and
			// the call would be ambiguous.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Gets a page of data from the SA_RoomPriceCtrl table through the 
		/// 	filter and sort arguments.
		/// <remarks>
		/// 	The filter collection come from the enum class SaRoomPriceCtrlColumn.cs.
		/// 	A sort column can be appended to the SaRoomPriceCtrlColumn enum value.
		/// 	The OR and the + characters are used to separate filters and sorts.
		/// </remarks>
		/// <example>
		/// 	This example filters studentName with the like criteria passed in and sorts by rank.
		/// 	string whereClause = SaRoomPriceCtrlColumn.StudentName + "=" + studentName;
		/// 	string orderBy = SaRoomPriceCtrlColumn.Rank;
		/// </example>
		/// <remarks>
		/// <para>
		/// 	Operators are comparison characters that are parsed from left to right.
		/// 	If an operator is not supplied, the default* comparison operator is used.
		/// 	The following operators are supported.
		/// </para>
		/// <example>
		/// 	<code>less than : "&lt;"</code>
		/// 	<code>greater than : "&gt;"</code>
		/// 	<code>like : "%"</code>
		/// </example>
		/// <para>Any other search parameter passed in is parsed as an '=' search.</para>
		/// </remarks>
		/// <remarks>
		/// 	Several filter arguments can be sent into this method. The arguments are parsed using
		/// 	either a pipe "OR" or a plus sign "AND". For instance if the method was called with the
		/// 	arguments of EmployeeIdLessThen100+StartDateGreaterThen1/1/03 that would be parsed to
		/// 	mean WHERE EmployeeId &lt; 100 AND StartDate &gt; 1/1/03. 
		/// 	<para>EmployeeIdLessThen100|StartDateGreaterThen1/1/03</para>
		/// 	Would be search criteria for a WHERE EmployeeId &lt; 100 OR StartDate &gt; 1/1/03.
		/// 	<para>
		/// 		And a comma "," separated list of filters means to to an 'IN' search where the list
		/// 		is what should be searched.
		/// 	</para>
		/// 	<para>
		/// 		The column names are delimited by the '%' backup tick.
		/// 	</para>
		/// </remarks>
		/// <seealso cref="QuariDex.Entities.SaRoomPriceCtrlColumn"/>
		/// <param name="parameters">Hashtable {FilterColumnName, Val1, Val2, OperatorEnum.xxx)"/> e.g. {LastName, "Jones", "Smith", OperatorEnum.Like}</param>
		/// <param name="sortColumns">Sort Parameters</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance that matches the specified arguments.</returns>
		public virtual TList<SaRoomPriceCtrl> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before any
			// authorization check or exception handling. Use the (parameters) overload when there
			// is no sort.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Gets a page of data from the SA_RoomPriceCtrl table with no filter limitation.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance that matches the specified arguments. </returns>
		public virtual TList<SaRoomPriceCtrl> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaRoomPriceCtrl> entityList = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// orderBy may be null, meaning no sort. The filter collection is interpreted by
				// the provider.
				entityList = currentProvider.SaRoomPriceCtrlProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exp)
			{
 				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}            
			
			return entityList;
		}

         /// <summary>
		/// 	Gets a page of data from the SA_RoomPriceCtrl table through the 
		/// 	filter and sort arguments.
		/// <remarks>
		/// 	The filter collection come from the enum class SaRoomPriceCtrlColumn.cs.
		/// 	A sort column can be appended to the SaRoomPriceCtrlColumn enum value.
		/// 	The OR and the + characters are used to separate filters and sorts.
		/// </remarks>
		/// <example>
		/// 	This example filters studentName with the like criteria passed in and sorts by rank.
		/// 	string whereClause = SaRoomPriceCtrlColumn.StudentName + "=" + studentName;
		/// 	string orderBy = SaRoomPriceCtrlColumn.Rank;
		/// </example>
		/// <remarks>
		/// <para>
		/// 	Operators are comparison characters that are parsed from left to right.
		/// 	If an operator is not supplied, the default* comparison operator is used.
		/// 	The following operators are supported.
		/// </para>
		/// <example>
		/// 	<code>less than : "&lt;"</code>
		/// 	<code>greater than : "&gt;"</code>
		/// 	<code>like : "%"</code>
		/// </example>
		/// <para>Any other search parameter passed in is parsed as an '=' search.</para>
		/// </remarks>
		/// <remarks>
		/// 	Several filter arguments can be sent into this method. The arguments are parsed using
		/// 	either a pipe "OR" or a plus sign "AND". For instance if the method was called with the
		/// 	arguments of EmployeeIdLessThen100+StartDateGreaterThen1/1/03 that would be parsed to
		/// 	mean WHERE EmployeeId &lt; 100 AND StartDate &gt; 1/1/03. 
		/// 	<para>EmployeeIdLessThen100|StartDateGreaterThen1/1/03</para>
		/// 	Would be search criteria for a WHERE EmployeeId &lt; 100 OR StartDate &gt; 1/1/03.
		/// 	<para>
		/// 		And a comma "," separated list of filters means to to an 'IN' search where the list
		/// 		is what should be searched.
		/// 	</para>
		/// 	<para>
		/// 		The column names are delimited by the '%' backup tick.
		/// 	</para>
		/// </remarks>
		/// <seealso cref="QuariDex.Entities.SaRoomPriceCtrlColumn"/>
		/// <param name="parameters">Filter Parameters</param>
		/// <param name="sortColumns">Sort Parameters</param>
		/// <param name="start">Record to start at.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">The total number of rows in the database that matched the search criteria.</param>
		/// <returns>A <see cref="TList`1"/> instance.</returns>
		public virtual TList<SaRoomPriceCtrl> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either. The NullReferenceException would be raised
			// outside the try block, so it would bypass the exception policy.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a page of data from the SA_RoomPriceCtrl table with no filter limitation.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance that matches the specified arguments. </returns>
		public virtual TList<SaRoomPriceCtrl> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// This is the same rule as totalCount in the other paged methods: -1 remains if a
			// failure is swallowed.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaRoomPriceCtrl> entityList = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaRoomPriceCtrlProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exp)
			{
 				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}            
			
			return entityList;
		}
		#endregion
		#endregion
		
		#region Save
		#region Insert
		/// <summary>
		/// 	Inserts an entity into the database. 
		/// </summary>
		/// <remarks>
		/// 	<para>An exception will be thrown if an entity with an identical primary key </para>
		/// 	<para>already exists. The primary key is not updatable.</para>
		/// </remarks>
		/// <param name="entity">SaRoomPriceCtrl instance</param>
		/// <returns>Returns true if insert successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaRoomPriceCtrl entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before the try block. An invalid entity therefore throws
			// EntityNotValidException straight to the caller: it does not go through the exception
			// policy, and no transaction is opened.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}

			bool success = false;
			bool isOwnTransaction = false;
            TransactionManager transactionManager = null;

			try
			{
                // This is read before ValidateOrCreateTransaction because that call may create a
                // transaction, and reading it afterwards would always see one. The flag is true
                // when the caller already holds a transaction. In that case this method leaves
                // commit or rollback of the happy path to the caller.
                isOwnTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;                
                success =  currentProvider.SaRoomPriceCtrlProvider.Insert(transactionManager, entity);

                // Commit only when this call started the transaction. A transaction owned by an
                // outer caller is left open so the insert can be part of its larger unit of work.
                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}
		#endregion
		
		#region Insert Collection 
		///<summary>
		///  Inserts a collection of SaRoomPriceCtrl items.
		///</summary>
		///<param name="entityCollection">A SaRoomPriceCtrl Collection(TList).</param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]		
		public virtual TList<SaRoomPriceCtrl> Insert(TList<SaRoomPriceCtrl> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation applies to the whole collection. One invalid item rejects the entire
			// batch before any row is written, and the errors from all items are gathered into the
			// exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{	
				isOwnTransaction = ConnectionScope.Current.HasTransaction;                
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// All inserts share one transaction. A failure on any item rolls back the rows
				// this call wrote, unless the transaction belongs to an outer caller.
				currentProvider.SaRoomPriceCtrlProvider.Insert(transactionManager, entityCollection);

                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			// The same collection instance passed in is returned, not a copy.
			return entityCollection;
		}
		#endregion
		#endregion Save
		
		#region Update
		/// <summary>
		/// 	Update an existing record in the SA_RoomPriceCtrl table.
		/// </summary>
		/// <remarks>
		/// 	Primary Key fields Type is <c cref="System.Int32">int</c>, and are not updatable.
		/// </remarks>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaRoomPriceCtrl"/> instance.</param>
		/// <returns>Returns true if Update successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaRoomPriceCtrl entity)
		{
 			SecurityContext.IsAuthorized("Update");
			// An entity that fails validation is rejected before the database is touched.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}

			bool success = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                isOwnTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				success =  currentProvider.SaRoomPriceCtrlProvider.Update(transactionManager, entity);

				// Commit only when this call opened the transaction, following the same rule as
				// Insert.
				if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		#region Update Collection
		///<summary>
		///  Updates a collection of SaRoomPriceCtrl items.
		///</summary>
		///<param name="entityCollection">A SaRoomPriceCtrl Collection(TList).</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaRoomPriceCtrl> Update(TList<SaRoomPriceCtrl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{	
				isOwnTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// All updates share one transaction and fall under the same all-or-nothing rule as
				// the collection insert.
				currentProvider.SaRoomPriceCtrlProvider.Update(transactionManager, entityCollection);

                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
	        
			return entityCollection;
		}
		#endregion
		#endregion	
		
		#region Save
		#region Save Methods
		
		///<summary>
		///  Saves an entity into the database. The entity 
		///  will first be inserted or updated depending upon what the  
		///  primary key value is. That is if the primary key value for 
		///  your entity is set to 0 it will be inserted, otherwise it  
		///  will be updated. The SaRoomPriceCtrl entity passed in will be 
		///  completely updated with what actually was saved in the database.
		///</summary>
		///<param name="entity">SaRoomPriceCtrl instance</param>
		///<returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaRoomPriceCtrl Save(SaRoomPriceCtrl entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}

			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{	
				isOwnTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's Save picks insert or update from the key. The entity passed in is
				// the same instance that is returned.
				currentProvider.SaRoomPriceCtrlProvider.Save(transactionManager, entity);

				if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
	        
			return entity;
		}
		
		///<summary>
		///  Saves a collection of SaRoomPriceCtrl items.
		///</summary>
		///<param name="entityCollection">A SaRoomPriceCtrl Collection(TList).</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaRoomPriceCtrl> Save(TList<SaRoomPriceCtrl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{	
				isOwnTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Each item is saved within the single transaction, so a partial failure rolls
				// back this call's writes when the call owns the transaction.
				currentProvider.SaRoomPriceCtrlProvider.Save(transactionManager, entityCollection);

                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
	        
			return entityCollection;
		}
		#endregion
		#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes an instance of the <see cref="QuariDex.Entities.SaRoomPriceCtrl"/> class
		///	from the database, using a SaRoomPriceCtrl instance as a search argument.
		///</summary>
		///<param name="entity"> <see cref="QuariDex.Entities.SaRoomPriceCtrl"/> instance.</param>
		///<returns>Returns true if Delete successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaRoomPriceCtrl entity)
		{
            SecurityContext.IsAuthorized("Delete");
			// Delete also requires a valid entity. An entity that fails validation cannot be
			// deleted through this overload even though only its key is needed; Delete(int) has no
			// such check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool success = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                isOwnTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;                
                // false from the provider is returned as is and is not turned into an exception.
                success =  currentProvider.SaRoomPriceCtrlProvider.Delete(transactionManager, entity);

                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		///<summary>
		///  Deletes a list of SaRoomPriceCtrl objects from the data source.
		///</summary>
		/// <param name="entityCollection">A collection of type <c><see cref="QuariDex.Entities.SaRoomPriceCtrl"/></c>to delete. </param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<SaRoomPriceCtrl> Delete(TList<SaRoomPriceCtrl> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try 
			{	
				isOwnTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// All deletes share one transaction and follow the same commit-only-if-owned rule.
				currentProvider.SaRoomPriceCtrlProvider.Delete(transactionManager, entityCollection);

                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
	        
			return entityCollection;
		}
		///<summary>
		///	Deletes a row from the SA_RoomPriceCtrl table using a composite
		///	key consisting of the following column names: RpcId.
		///</summary>
		/// <remarks>
		/// ConnectionScope and TransactionScope using statements are used if you haven't already created a connection or transaction.
		/// If you have already created a connection or transaction then the using statements are ignored. 
		///
		/// If an error occurs in the sql then any open database connection or transaction will be rolled back and a 
		/// an exception will be thrown.  
		/// </remarks>
		/// <param name="key">The primary key to delete.</param>
		public bool Delete(SaRoomPriceCtrlKey key)
		{
			// key must not be null. Authorization happens inside Delete(int) under the name
			// "Delete".
			return Delete(key.RpcId);
		}		

		/// <summary>
		/// 	Deletes a row from the SA_RoomPriceCtrl table using a composite
		/// 	key consisting of the following column names: RpcId.
		/// </summary>
		/// <returns>Returns true if delete successful, otherwise false.</returns>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessException">An unexpected exception occurred in the data access process.</exception>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessConcurrencyException">Concurrency problem occurred while modifing record in data sourcee.</exception>
		/// <exception cref="ArgumentException">Thrown if one or more parameters do not contain a valid value.</exception>		
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete (int _rpcId)
		{
            SecurityContext.IsAuthorized("Delete");
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			bool result = false;
			
			try 
			{	
				isOwnTransaction = ConnectionScope.Current.HasTransaction;				
				// This call uses the parameterless ValidateOrCreateTransaction overload, not the
				// noTranByDefault argument that the other methods pass.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// A false result, for example when no row matched the key, is committed like a
				// success; only an exception rolls back.
				result = currentProvider.SaRoomPriceCtrlProvider.Delete(transactionManager, _rpcId);
                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return result;
		}
		#endregion Delete Methods
	
		#region DeepLoadByRpcId
		/// <summary>
		/// Deep Loads a single record from the 'SA_RoomPriceCtrl' table.
		/// </summary>
		/// <param name="_rpcId"></param>
		/// <returns><see cref="QuariDex.Entities.SaRoomPriceCtrl"/></returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaRoomPriceCtrl DeepLoadByRpcId(int _rpcId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRpcId");
			bool isOwnTransaction = ConnectionScope.Current.HasTransaction;
			// GetByRpcId runs its own authorization check and transaction handling. A missing row
			// or a swallowed failure both yield null, and in either case the deep load is skipped.
			SaRoomPriceCtrl entity = GetByRpcId(_rpcId);

			// DeepLoad runs a third authorization check, under "DeepLoad". The caller therefore
			// needs rights for DeepLoadByRpcId, GetByRpcId and DeepLoad.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#region DeepLoadByRoomId
		/// <summary>
		/// Deep Loads a TList<SaRoomPriceCtrl> record from the 'SA_RoomPriceCtrl' table.
		/// </summary>
		/// <returns><see cref="QuariDex.Entities.TList"/></returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceCtrl> DeepLoadByRoomId(int _roomId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoomId");
			bool isOwnTransaction = ConnectionScope.Current.HasTransaction;
			// GetByRoomId returns null only when a failure is swallowed, so the null guard below
			// covers that case.
			TList<SaRoomPriceCtrl> entity =  GetByRoomId(_roomId);
			
			
			// The caller needs rights for DeepLoadByRoomId, GetByRoomId and DeepLoad, because each
			// one is checked in turn.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#region DeepLoad
				
		#region DeepLoadByRpcId
		/// <summary>
		/// 	Retrieves a Single record from the DbTable and recursively loads all child records for any public properites that are typed as TList.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomPriceCtrl entity)
		{
			// This is a shallow load: deep is false, and an empty childTypes array places no type
			// restriction under IncludeChildren.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="SaRoomPriceCtrl"/> object.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomPriceCtrl entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="SaRoomPriceCtrl"/> object with criteria based of the child 
		/// 	Property collection Property exposed in this Entity.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomPriceCtrl entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Child records are loaded in place into the entity the caller passed in; nothing
				// is returned.
				currentProvider.SaRoomPriceCtrlProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepLoad Collection
		/// <summary>
		/// 	Deep Loads a collection of <see cref="SaRoomPriceCtrl"/>object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaRoomPriceCtrl> entityCollection)
		{
			// This has the same defaults as the single-entity overload: shallow, with no child
			// type restriction.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads a collection of <see cref="SaRoomPriceCtrl"/> objects.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaRoomPriceCtrl> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList<SaRoomPriceCtrl>"/> object with criteria based of the child 
		/// 	Property collection Property exposed in this Entity.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRoomPriceCtrl> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Each entity in the collection is filled in place.
				currentProvider.SaRoomPriceCtrlProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}		
		#endregion DeepLoad Collection
		
		#endregion DeepLoad
	
		#region Custom Service DeepSave Methods
		/// <summary>
		/// Saves a SaRoomPriceCtrl object to the database. The entity holder object holds the 
		/// primary id that determines whether an insert, update, or delete is being 
		/// performed. The valid entity object is returned with its preserved data based on what
		/// was saved.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaRoomPriceCtrl"/> instance.</param>
		/// <returns>Returns true if successful save.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomPriceCtrl entity)
		{
			// The default is IncludeChildren with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// 	Saves a SaRoomPriceCtrl object along with its Custom Property collections
		/// 	and child collections to the database. The entity holder object determines whether
		/// 	an object is inserted, updated, or deleted. A valid entity instance is returned
		/// 	with its preserved data. The deep save methods do not implicitly create transactions, transactions should be
		/// 	created at the service level to ensure a data rollback occurs.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaRoomPriceCtrl"/> entity to insert.</param>
		/// <returns>Returns true if successful save.</returns>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessException">An unexpected exception occurred in the data access process.</exception>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessConcurrencyException">Concurrency problem occurred while modifing record in data sourcee.</exception>
		/// <exception cref="ArgumentException">Thrown if one or more parameters do not contain a valid value.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomPriceCtrl entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entity.IsValid)
			{
				// Unlike Save, this throw passes no error text, so the exception carries only the
				// entity and the operation name.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool success = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try 
			{
				isOwnTransaction = ConnectionScope.Current.HasTransaction;			
				// This call also uses the parameterless ValidateOrCreateTransaction overload, as
				// in Delete(int). The isOwnTransaction flag is captured first, so a transaction
				// opened here is committed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// The outcome of the whole deep save, parent and children, is committed or rolled
				// back together when this call owns the transaction.
				success = currentProvider.SaRoomPriceCtrlProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}
		
		
		/// <summary>
		/// 	Saves a collection of type SaRoomPriceCtrl along with its Custom Property collections
		/// 	and child collections to the database. The _entity object determines whether
		/// 	an object is inserted, updated, or deleted. A valid entity instance is returned
		/// 	with its preserved data.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<SaRoomPriceCtrl>"/> instance.</param>
		/// <returns>Returns true if successful save.</returns>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessException">An unexpected exception occurred in the data access process.</exception>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessConcurrencyException">Concurrency problem occurred while modifing record in data sourcee.</exception>
		/// <exception cref="ArgumentException">Thrown if one or more parameters do not contain a valid value.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaRoomPriceCtrl> entityCollection)
		{
			// This delegates with IncludeChildren and no child types, like the single-entity
			// overload.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Saves a collection of object along with spercified child object types
		/// 	and child collections to the database. The _entity object determines whether
		/// 	an object is inserted, updated, or deleted. A valid entity instance is returned
		/// 	with its preserved data.
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaRoomPriceCtrl"/> entity to insert.</param>
		/// <returns>Returns true if successful save.</returns>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessException">An unexpected exception occurred in the data access process.</exception>
		/// <exception cref="QuariDex.ExceptionHandling.Data.DataAccessConcurrencyException">Concurrency problem occurred while modifing record in data sourcee.</exception>
		/// <exception cref="ArgumentException">Thrown if one or more parameters do not contain a valid value.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaRoomPriceCtrl> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// One invalid item rejects the whole collection before any write, and no per-item
				// errors are attached.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool success = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try 
			{
				isOwnTransaction = ConnectionScope.Current.HasTransaction;				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// success reflects the provider's result for the whole collection. A false result
				// is still committed when this call owns the transaction.
				success = currentProvider.SaRoomPriceCtrlProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                if (!isOwnTransaction && (transactionManager != null) && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}
		
		#endregion Custom Service DeepSave Methods
	}//End service class.
}//End namespace
