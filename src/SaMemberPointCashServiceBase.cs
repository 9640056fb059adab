using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the base class for any service class that works 
	/// against the <see cref="SaMemberPointCash"/> object.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaMemberPointCashServiceBase : ServiceBase<SaMemberPointCash, SaMemberPointCashKey>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SaMemberPointCashServiceBase"/> class.
		/// </summary>
		public SaMemberPointCashServiceBase() : base()
		{
		}
		#endregion Constructors

		#region CreateEntity

		/// <summary>
		/// Creates a new <see cref="QuariDex.Entities.SaMemberPointCash"/> object.
		/// </summary>
		/// <returns>A new <see cref="QuariDex.Entities.SaMemberPointCash"/> object.</returns>
        /// <param name="_clientId">Clientid</param>
        /// <param name="_mpcPoint">Mpcpoint</param>
        /// <param name="_mpcReason">Mpcreason</param>
        /// <param name="_mpcRegistUser">Mpcregistuser</param>
        /// <param name="_billDate">Billdate</param>
        /// <param name="_state">State</param>
        /// <param name="_auditDate">Auditdate</param>
        /// <param name="_auditUser">Audituser</param>
		public static SaMemberPointCash CreateSaMemberPointCash(int _clientId, int _mpcPoint, string _mpcReason, string _mpcRegistUser, DateTime _billDate, int _state, Nullable<DateTime> _auditDate, string _auditUser)
		{
			// Only the passed fields are set; MpcId is not assigned here, so the key comes from
			// the database on insert.
			SaMemberPointCash entity = new SaMemberPointCash();
			entity.ClientId = _clientId;
			entity.MpcPoint = _mpcPoint;
			entity.MpcReason = _mpcReason;
			entity.MpcRegistUser = _mpcRegistUser;
			entity.BillDate = _billDate;
			entity.State = _state;
			entity.AuditDate = _auditDate;
			entity.AuditUser = _auditUser;
			return entity;
		}

		#endregion

		#region Static service properties

		/// <summary>
		/// Gets the context object for this Service class.  This context object holds 
		/// stateful information specific to this thread/object instance of this class.
		/// </summary>
		public static SecurityContext<SaMemberPointCash> SecurityContext
		{
			// Returns the single static context, so authorization rules apply to all instances
			// alike.
			get { return securityContext; }
		}

		#endregion Static service properties

		#region Get By Index Functions
	
		/// <summary>
		///     Gets a row from the NORLEVIK.dbo.SA_MEMBERPOINTCASH table using the specified key.
		///     Mapped to stored procedure [NORLEVIK].[dbo].[PR_SA_MEMBERPOINTCASH_SelectByPrimaryKey]
		/// </summary>
		/// <param name="key">The unique entity identifier.</param>
		/// <returns>
		///     A <see cref="SaMemberPointCash"/> instance from the database.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaMemberPointCash Get(SaMemberPointCashKey key)
		{
			return GetByMpcId(key.MpcId);
		}
	
		/// <summary>
		///     Gets a row from the NORLEVIK.dbo.SA_MEMBERPOINTCASH table using the 'PK_SA_MEMBERPOINTCASH' primary key.
		///     Mapped to stored procedure [NORLEVIK].[dbo].[PR_SA_MEMBERPOINTCASH_SelectByPrimaryKey]
		/// </summary>
		/// <param name="_mpcId">MpcId: 主键，自动编号，暂时按会员生成卡号两位代码+4位顺序号</param>
		/// <returns>
		///     A <see cref="SaMemberPointCash"/> instance from the database if found; otherwise <c>null</c> is returned.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPointCash GetByMpcId(int _mpcId)
		{
			// IsAuthorized is called before any database work; its result is not checked here, so
			// any denial has to come from within that call.
			SecurityContext.IsAuthorized("GetByMpcId");
			SaMemberPointCash _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.GetByMpcId(_tm, _mpcId);
			}
			catch (Exception ex)
			{
				// Reads also roll back an open transaction on failure, which aborts any shared
				// transaction the caller had begun.
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// If the policy does not ask for a rethrow, _entity stays null, the same value
				// returned for a missing row.
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;		
		}
	
		/// <summary>
		///     Gets a row from the NORLEVIK.dbo.SA_MEMBERPOINTCASH table using the 'PK_SA_MEMBERPOINTCASH' primary key.
		///     Mapped to stored procedure [NORLEVIK].[dbo].[PR_SA_MEMBERPOINTCASH_SelectByPrimaryKey]
		/// </summary>
		/// <param name="_mpcId">MpcId: 主键，自动编号，暂时按会员生成卡号两位代码+4位顺序号</param>
		/// <param name="start">
		///     A value that represents a 0-based starting index in the results.
		///     To set this value, see <see cref="PagingParameters"/>
		/// </param>
		/// <param name="pageLength">
		///     An value that represents the number of rows to fetch within the given range.
		///     To set this value, see <see cref="PagingParameters"/>
		/// </param>
		/// <param name="totalCount">
		///     An output parameter that will contain the total number of records before the paging was applied.
		///     To set this value, see <see cref="PagingParameters"/>
		/// </param>
		/// <returns>
		///     A <see cref="SaMemberPointCash"/> instance from the database if found; otherwise <c>null</c> is returned.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPointCash GetByMpcId(int _mpcId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMpcId");
			// Set before the try so the out parameter is assigned on every path; -1 remains if the
			// provider call throws and the policy swallows the exception.
			totalCount = -1;
			SaMemberPointCash _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.GetByMpcId(_tm, _mpcId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;		
		}
	
		/// <summary>
		///     Gets rows from the NORLEVIK.dbo.SA_MEMBERPOINTCASH table using the 'Index_SA_MEMBERPOINTCASH_1' key.
		///     Mapped to stored procedure [PR_SA_MEMBERPOINTCASH_SelectByClientId]
		/// </summary>
		/// <param name="_clientId">ClientId: 客户信息，为SA_CLIENT的主键，外键约束SA_MEMBERPOINTCASH_FK3</param>
		/// <returns>
		///     A collection of <c>SaMemberPointCash</c> objects.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPointCash> GetByClientId(int _clientId)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			TList<SaMemberPointCash> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.GetByClientId(_tm, _clientId);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;
		}
	
		/// <summary>
		///     Gets rows from the NORLEVIK.dbo.SA_MEMBERPOINTCASH table using the 'Index_SA_MEMBERPOINTCASH_1' key.
		///     Mapped to stored procedure [PR_SA_MEMBERPOINTCASH_SelectByClientId]
		/// </summary>
		/// <param name="_clientId">ClientId: 客户信息，为SA_CLIENT的主键，外键约束SA_MEMBERPOINTCASH_FK3</param>
		/// <param name="start">
		///     A value that represents a 0-based starting index in the results.
		///     To set this value, see <see cref="PagingParameters"/>
		/// </param>
		/// <param name="pageLength">
		///     An value that represents the number of rows to fetch within the given range.
		///     To set this value, see <see cref="PagingParameters"/>
		/// </param>
		/// <param name="totalCount">
		///     An output parameter that will contain the total number of records before the paging was applied.
		///     To set this value, see <see cref="PagingParameters"/>
		/// </param>
		/// <returns>
		///     A collection of <c>SaMemberPointCash</c> objects.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPointCash> GetByClientId(int _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			totalCount = -1;
			TList<SaMemberPointCash> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.GetByClientId(_tm, _clientId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;
		}
		
		#endregion Get By Index Functions
		
		#region GetAll Methods
		
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects
		/// </summary>
		/// <returns>A TList of SaMemberPointCash objects</returns>
		public override TList<SaMemberPointCash> GetAll()
		{ 
			SecurityContext.IsAuthorized("GetAll");
			TList<SaMemberPointCash> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.GetAll(_tm);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;	
		}
		
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects
		/// </summary>
		/// <returns>A TList of SaMemberPointCash objects</returns>
		/// <param name="start">A value that represents a 0-based starting index in the results.</param>
        /// <param name="pageLength">An value that represents the number of rows to fetch within the given range.</param>
        /// <param name="totalCount">An output parameter that will contain the total number of records before the paging was applied.</param>
		public virtual TList<SaMemberPointCash> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaMemberPointCash> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.GetAll(_tm, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;   
		}
		
		#endregion GetAll Methods

		#region Paging Methods		
		
				
		/// <summary>
		/// Returns a TList of SaMemberPointCash objects
		/// </summary>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A TList of SaMemberPointCash objects</returns>
		public virtual TList<SaMemberPointCash> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as page length requests every row in one page; null
			// where and order clauses mean no filter and no ordering.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Returns a TList of SaMemberPointCash objects
		/// </summary>
		/// <param name="start">An value that represents a 0-based starting index in the results.</param>
        /// <param name="pageLength">An value that represents the number of rows to fetch within the given range.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A TList of SaMemberPointCash objects</returns>	
		public virtual TList<SaMemberPointCash> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Returns a TList of SaMemberPointCash objects
		/// </summary>
		/// <param name="whereClause">WHERE clause to be used in query</param>
		/// <param name="orderBy">ORDER BY clause to be used in query</param>
		/// <param name="start">An value that represents a 0-based starting index in the results.</param>
        /// <param name="pageLength">An value that represents the number of rows to fetch within the given range.</param>
        /// <param name="totalCount">An output parameter that will contain the total number of records before the paging was applied.</param>
		/// <returns>A TList of SaMemberPointCash objects</returns>
		public override TList<SaMemberPointCash> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{ 
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaMemberPointCash> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.GetPaged(_tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;   
		}
		
		/// <summary>
		/// Returns the total count of SaMemberPointCash objects using the supplied where clause
		/// </summary>
		/// <param name="whereClause">WHERE clause to be used in query</param>
        /// <param name="totalCount">An output parameter that will contain the total number of records after the query was made.</param>
		/// <returns>The number of rows selected</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Runs the full query only to obtain the count; the rows it returns are discarded, so
			// cost grows with the number of matching rows.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion Paging Methods
		
		#region Find Methods

		/// <summary>
		///	Gets a collection of SaMemberPointCash objects from the data source by it's where clause.
		/// </summary>		
		/// <remarks>
		///    Based on the search criteria in the Where clause parameter, this method returns a TList{SaMemberPointCash} with the specified rows.
		///    This method uses a <c>SqlDataReader</c> to execute the query and populate the entity. 
		///    Therefore, using this method is a more stream-lined read only operation, and there is no need to call the Save() method to persist any changes back to the database.
		/// </remarks>
		/// <param name="whereClause">specify the WHERE clause for this stored procedure</param>
		/// <returns>A TList&lt;SaMemberPointCash&gt;</returns>
		public virtual TList<SaMemberPointCash> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaMemberPointCash> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.Find(_tm, whereClause);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;	
		}	
		
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects from the data source by it's where clause.
		/// </summary>		
		/// <remarks>
		///    Based on the search criteria in the Where clause parameter, this method returns a TList{SaMemberPointCash} with the specified rows.
		///    This method uses a <c>SqlDataReader</c> to execute the query and populate the entity. 
		///    Therefore, using this method is a more stream-lined read only operation, and there is no need to call the Save() method to persist any changes back to the database.
		/// </remarks>
		/// <param name="whereClause">specify the WHERE clause for this stored procedure</param>
		/// <param name="start">A value that represents a 0-based starting index in the results.</param>
        /// <param name="pageLength">An value that represents the number of rows to fetch within the given range.</param>
        /// <param name="totalCount">An output parameter that will contain the total number of records before the paging was applied.</param>
		/// <returns>A TList&lt;SaMemberPointCash&gt;</returns>
		public override TList<SaMemberPointCash> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaMemberPointCash> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.Find(_tm, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;	
		}
				
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects from the data source by it's where clause.
		/// </summary>	
		/// <remarks>
		///    Based on the search criteria in the Where clause parameter, this method returns a TList{SaMemberPointCash} with the specified rows.
		///    This method uses a SqlXml parameter to pass a multiple filter objects as criteria and a SqlXml paramater to  pass in multiple sort  
		///    criteria to the stored procedure. It then opens a SqlDataReader to execute the query and populate the entity.
		///    Therefore, using this method is a more stream-lined read only operation, and there is no need to call the Save() method to persist any changes back to the database.
		/// </remarks>
		/// <param name="parameters">For criteria, pass in a FilterParameterCollection object with the parameters to be used in your query and a SortColumnCollection collection to specify sorting</param>
		/// <returns>A TList&lt;SaMemberPointCash&gt;</returns>
		public virtual TList<SaMemberPointCash> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload; a bare null would be ambiguous between the
			// string and ISortColumnCollection overloads.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects from the data source by combining 
		///	all parameters provided in the FilterParameterCollection object.
		/// </summary>		
		/// <remarks>
		///    Based on the search criteria in the FilterParameterCollection parameter, this method returns a TList{SaMemberPointCash} with the specified rows.
		///    This method uses a SqlXml parameter to pass a multiple filter objects as criteria and a SqlXml paramater to  pass in multiple sort  
		///    criteria to the stored procedure. It then opens a SqlDataReader to execute the query and populate the entity. 
		///    Therefore, using this method is a more stream-lined read only operation, and there is no need to call the Save() method to persist any changes back to the database.
		/// </remarks>
		/// <param name="parameters">For criteria, pass in a FilterParameterCollection object with the parameters to be used in your query and a SortColumnCollection collection to specify sorting</param>
		/// <param name="sortColumns">Pass in a SortColumnCollection collection to specify sorting</param>
		/// <returns>A TList&lt;SaMemberPointCash&gt;</returns>
		public virtual TList<SaMemberPointCash>	 Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sort collection becomes a null order string rather than the text of ToString,
			// which would fail on null.
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString());
		}
			
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects from the data source by combining 
		///	all parameters provided in the FilterParameterCollection object.
		/// </summary>		
		/// <remarks>
		///    Based on the search criteria in the FilterParameterCollection parameter, this method returns a TList{SaMemberPointCash} with the specified rows.
		///    This method uses a SqlXml parameter to pass a multiple filter objects as criteria and a SqlXml paramater to  pass in multiple sort  
		///    criteria to the stored procedure. It then opens a SqlDataReader to execute the query and populate the entity. 
		///    Therefore, using this method is a more stream-lined read only operation, and there is no need to call the Save() method to persist any changes back to the database.
		/// </remarks>
		/// <param name="parameters">For criteria, pass in a FilterParameterCollection object with the parameters to be used in your query</param>
		/// <param name="orderBy">Pass in a raw SQL string for OrderBy</param>
		/// <returns>A TList&lt;SaMemberPointCash&gt;</returns>
		public virtual TList<SaMemberPointCash> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager _tm = null;
			TList<SaMemberPointCash> _entity = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.Find(_tm, parameters, orderBy);
			}	
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;	
		}
			
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects from the data source by combining 
		///	all parameters provided in the FilterParameterCollection object.
		/// </summary>		
		/// <remarks>
		///    Based on the search criteria in the FilterParameterCollection parameter, this method returns a TList{SaMemberPointCash} with the specified rows.
		///    This method uses a SqlXml parameter to pass a multiple filter objects as criteria and a SqlXml paramater to  pass in multiple sort  
		///    criteria to the stored procedure. It then opens a SqlDataReader to execute the query and populate the entity.
		///    Therefore, using this method is a more stream-lined read only operation, and there is no need to call the Save() method to persist any changes back to the database.
		/// </remarks>
		/// <param name="parameters">For criteria, pass in a FilterParameterCollection object with the parameters to be used in your query and a SortColumnCollection collection to specify sorting</param>
		/// <param name="sortColumns">Pass in a SortColumnCollection collection to specify sorting</param>
		/// <param name="start">A value that represents a 0-based starting index in the results.</param>
        /// <param name="pageLength">An value that represents the number of rows to fetch within the given range.</param>
        /// <param name="count">An output parameter that will contain the total number of records before the paging was applied.</param>
		/// <returns>A TList&lt;SaMemberPointCash&gt;</returns>
		public virtual TList<SaMemberPointCash>	 Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a collection of SaMemberPointCash objects from the data source by combining 
		///	all parameters provided in the FilterParameterCollection object.
		/// </summary>		
		/// <remarks>
		///    Based on the search criteria in the FilterParameterCollection parameter, this method returns a TList{SaMemberPointCash} with the specified rows.
		///    This method uses a SqlXml parameter to pass a multiple filter objects as criteria and a SqlXml paramater to  pass in multiple sort  
		///    criteria to the stored procedure. It then opens a SqlDataReader to execute the query and populate the entity. 
		///    Therefore, using this method is a more stream-lined read only operation, and there is no need to call the Save() method to persist any changes back to the database.
		/// </remarks>
		/// <param name="parameters">For criteria, pass in a FilterParameterCollection object with the parameters to be used in your query</param>
		/// <param name="orderBy">Pass in a raw SQL string for OrderBy</param>
		/// <param name="start">A value that represents a 0-based starting index in the results.</param>
        /// <param name="pageLength">An value that represents the number of rows to fetch within the given range.</param>
        /// <param name="count">An output parameter that will contain the total number of records before the paging was applied.</param>
		/// <returns>A TList&lt;SaMemberPointCash&gt;</returns>
		public virtual TList<SaMemberPointCash>	 Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager _tm = null;
			TList<SaMemberPointCash> _entity = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaMemberPointCashProvider.Find(_tm, parameters, orderBy, start, pageLength, out count);
			}	
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _entity;	
		}
		
		#endregion Find Methods
	
		#region Insert Methods
		
		/// <summary>
		/// Inserts a SaMemberPointCash object into the database.
		/// </summary>
		/// <remarks>
		/// This method uses a transaction for the underlying database operations.
		/// </remarks>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> instance to be inserted.</param>
		/// <returns>A boolean indicating whether the insert succeeded or not.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaMemberPointCash entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation happens before any transaction is opened, so an invalid entity throws
			// EntityNotValidException straight to the caller without passing through the exception
			// policy.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool results = false;
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction so the method can tell
				// whether it opened the transaction itself; only then does it commit, leaving a
				// caller's shared transaction for the caller to commit or roll back.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				results = _dataProvider.SaMemberPointCashProvider.Insert(_tm, entity);
				// Committing here when a transaction was already open would end the caller's unit
				// of work early, so the commit is limited to transactions this call created.
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				// Rollback runs even on a transaction the caller owns, so a failure here aborts
				// the whole shared unit of work, not just this insert.
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// When the policy swallows the exception, results stays false and is returned as a
				// normal failure.
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return results;
		}		
		
		/// <summary>
		/// Inserts a collection of SaMemberPointCash objects into the database.
		/// </summary>
		/// <param name="entityCollection">The TList of <see cref="SaMemberPointCash"/> instances to be saved.</param>
		/// <returns>An <see cref="TList{T}"/> instance that contains any entity objects created in the data source.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaMemberPointCash> Insert(TList<SaMemberPointCash> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is validated up front; one invalid item rejects the batch
			// before any row is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaMemberPointCashProvider.Insert(_tm, entityCollection);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned, including when the insert failed and the
			// policy swallowed the exception.
			return entityCollection;
		}		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing SaMemberPointCash object in the database.
		/// </summary>
		/// <remarks>
		/// All foreign keys and indexes associated with the object settings are also updated.
		/// This method uses a transaction for the underlying database operations.
		/// </remarks>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> instance to be updated.</param>
		/// <returns>A boolean indicating whether the update succeeded or not.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMemberPointCash entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool results = false;
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				results = _dataProvider.SaMemberPointCashProvider.Update(_tm, entity);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return results;
		}		
		
		/// <summary>
		/// Updates a collection of SaMemberPointCash objects in the database.
		/// </summary>
		/// <param name="entityCollection">The TList of <see cref="SaMemberPointCash"/> instances to be saved.</param>
		/// <returns>An <see cref="TList{T}"/> instance that contains any entity objects updated in the data source.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberPointCash> Update(TList<SaMemberPointCash> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaMemberPointCashProvider.Update(_tm, entityCollection);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}		
		#endregion Update Methods

        #region Save Methods
		
		/// <summary>
		/// Save an existing SaMemberPointCash object in the database.
		/// </summary>
		/// <remarks>
		/// All foreign keys and indexes associated with the object settings are also updated.
		/// This method uses a transaction for the underlying database operations.
		/// </remarks>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> instance to be updated.</param>
		/// <returns>A boolean indicating whether the update succeeded or not.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMemberPointCash Save(SaMemberPointCash entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaMemberPointCashProvider.Save(_tm, entity);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return entity;
		}		
		
		/// <summary>
		/// Save a collection of SaMemberPointCash objects in the database.
		/// </summary>
		/// <remarks>
		/// All foreign keys and indexes associated with the object settings are also updated.
		/// This method uses a transaction for the underlying database operations.
		/// </remarks>
		/// <param name="entityCollection">The TList of <see cref="SaMemberPointCash"/> instances to be saved.</param>
		/// <returns>An <see cref="TList{T}"/> instance that contains any entity objects created in the data source.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberPointCash> Save(TList<SaMemberPointCash> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaMemberPointCashProvider.Save(_tm, entityCollection);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}		
		#endregion Save Methods

		#region Delete Methods
		
		/// <summary>
		/// Deletes an existing SaMemberPointCash object from the database.
		/// </summary>
		/// <remarks>
		/// All foreign keys and indexes associated with the object settings are also deleted.
		/// This method uses a transaction for the underlying database operations.
		/// </remarks>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> instance to be deleted.</param>
		/// <returns>A boolean indicating whether the delete succeeded or not.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaMemberPointCash entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete requires the entity to pass the same validation as insert and update, so an
			// entity with invalid field values cannot be deleted through this overload.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool results = false;
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				results = _dataProvider.SaMemberPointCashProvider.Delete(_tm, entity);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return results;
		}		

		/// <summary>
		/// Deletes a collection of SaMemberPointCash objects from the database.
		/// </summary>
		/// <param name="entityCollection">The TList of <see cref="SaMemberPointCash"/> instances to be deleted.</param>
		/// <returns>An <see cref="TList{T}"/> instance that contains any entity objects deleted from the data source.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaMemberPointCash> Delete(TList<SaMemberPointCash> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaMemberPointCashProvider.Delete(_tm, entityCollection);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}		
		
		/// <summary>
		/// Deletes an existing SaMemberPointCash object from the database based on the SaMemberPointCash object key.
		/// </summary>
		/// <param name="key">The <see cref="SaMemberPointCashKey"/> key that identifies the object to be deleted.</param>
		/// <returns>A boolean indicating whether the delete operation succeeded or not.</returns>
		public bool Delete(SaMemberPointCashKey key)
		{
			// Only MpcId from the key is used.
			return Delete(key.MpcId);
		}
		
		/// <summary>
		/// Deletes an existing SaMemberPointCash object from the database based on the SaMemberPointCash object key.
		/// </summary>
		/// <remarks>
		/// This method uses a transaction for the underlying database operations.
		/// </remarks>
		/// <param name="_mpcId">MpcId: 主键，自动编号，暂时按会员生成卡号两位代码+4位顺序号</param>
		/// <returns>A boolean indicating whether the delete operation succeeded or not.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _mpcId)
		{
			// Unlike Delete(entity), no validation is done; only the id is passed on.
			SecurityContext.IsAuthorized("Delete");
			bool _result = false;
			bool _hasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				// No argument is given here, unlike the other write methods.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				 NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_result = _dataProvider.SaMemberPointCashProvider.Delete(_tm, _mpcId);
				if (!_hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return _result;
		}
		
		#endregion Delete Methods
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberPointCash"/> object
		///		Gets a row from the NORLEVIK.dbo.SA_MEMBERPOINTCASH table using the specified key.
		///		Mapped to stored procedure PR_SA_MEMBERPOINTCASH_SelectByPrimaryKey
		/// </summary>
		/// <returns>A <see cref="SaMemberPointCash"/> instance from the database.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPointCash DeepLoadByMpcId(int _mpcId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
	 		SecurityContext.IsAuthorized("DeepLoadByMpcId");
			// hasTransaction is read but not used in this method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByMpcId and DeepLoad each check authorization and obtain the transaction
			// separately, so the caller needs rights to DeepLoadByMpcId, GetByMpcId and DeepLoad.
			SaMemberPointCash _entity = GetByMpcId(_mpcId);
			// A missing row returns null without attempting a deep load.
			if (_entity != null) DeepLoad(_entity, deep, deepLoadType, childTypes);
			return _entity;		
		}


	
		/// <summary>
		/// Deep Loads the <see cref="SaMemberPointCash"/> object
		///		Gets rows from the NORLEVIK.dbo.SA_MEMBERPOINTCASH table using the 'Index_SA_MEMBERPOINTCASH_1' key.
		///		Mapped to stored procedure PR_SA_MEMBERPOINTCASH_SelectByClientId
		/// </summary>
		/// <returns>A collection of <c>SaMemberPointCash</c> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPointCash> DeepLoadByClientId(int _clientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
	 		SecurityContext.IsAuthorized("DeepLoadByClientId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<SaMemberPointCash> _entity = GetByClientId(_clientId);
			// A swallowed error in GetByClientId yields null, which skips the deep load.
			if (_entity != null) DeepLoad(_entity, deep, deepLoadType, childTypes);
			return _entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberPointCash"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPointCash entity)
		{
			// With IncludeChildren and an empty type list, the loaded child types depend on how
			// the provider treats an empty include list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberPointCash"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> object to load.</param>
		/// <param name="deep">A boolean values that determines whether to recursively load child entities is loaded if their property name are not part of the <c>excludePropertyList</c> string.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPointCash entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="SaMemberPointCash"/> object with criteria based of the child
		/// Type property array and DeepLoadType.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> object to load.</param>
		/// <param name="deep">A boolean values that determines whether to recursively load child entities is loaded if their property name are not part of the <c>excludePropertyList</c> string.</param>
		/// <param name="deepLoadType">
		///     <para>A <see cref="DeepLoadType"/> instance.</para>
		///     <para>If <c>DeepLoadType.IncludeChildren</c>, the <c>childTypes</c> specify 
		///     the types of child properties to load and have their properties set.  This will load ONLY the
		///     properties that are an instance of the Types passed.</para>
		///     <para>If <c>DeepLoadType.ExcludeChildren</c>, the <c>childTypes</c> specify 
		///     the types of child properties to NOT load.  This will load all the other properties except for the 
		///     ones passed.</para>
		/// <param name="childTypes">
		///     <para>The names of the properties type that should not be loaded.</para>
		/// </param>
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPointCash entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				_dataProvider = ConnectionScope.Current.DataProvider;

				_dataProvider.SaMemberPointCashProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
		}
		
				
		/// <summary>
		/// Deep Load the collection of SaMemberPointCash objects
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaMemberPointCash}"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberPointCash> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the collection of SaMemberPointCash objects
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaMemberPointCash}"/> object to load.</param>
		/// <param name="deep">A boolean values that determines whether to recursively load child entities is loaded if their property name are not part of the <c>excludePropertyList</c> string.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberPointCash> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
				
		/// <summary>
		/// Deep Load the collection of SaMemberPointCash objects with criteria based of the child
		/// Type property array and DeepLoadType.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaMemberPointCash}"/> object to load.</param>
		/// <param name="deep">A boolean values that determines whether to recursively load child entities is loaded if their property name are not part of the <c>excludePropertyList</c> string.</param>
		/// <param name="deepLoadType">
		///     <para>A <see cref="DeepLoadType"/> instance.</para>
		///     <para>If <c>DeepLoadType.IncludeChildren</c>, the <c>childTypes</c> specify 
		///     the types of child properties to load and have their properties set.  This will load ONLY the
		///     properties that are an instance of the Types passed.</para>
		///     <para>If <c>DeepLoadType.ExcludeChildren</c>, the <c>childTypes</c> specify 
		///     the types of child properties to NOT load.  This will load all the other properties except for the 
		///     ones passed.</para>
		/// <param name="childTypes">
		///     <para>The names of the properties type that should not be loaded.</para>
		/// </param>
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMemberPointCash> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
 				_dataProvider = ConnectionScope.Current.DataProvider;

				_dataProvider.SaMemberPointCashProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods
  
		/// <summary>
		/// Deep Save the <see cref="SaMemberPointCash"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberPointCash entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Save the <see cref="SaMemberPointCash"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberPointCash"/> object to save.</param>
		/// <param name="deepSaveType">
		///     <para>A <see cref="DeepSaveType"/> instance.</para>
		///     <para>If <c>DeepSaveType.IncludeChildren</c>, the <c>childTypes</c> specify the types of child properties to save and update.  This will save ONLY the properties that are marked as dirty or new.</para>
		///     <para>If <c>DeepSaveType.ExcludeChildren</c>, the <c>childTypes</c> specify the types of child properties to NOT save.  This will save all the other properties except for the ones passed.</para>
		/// </param>
		/// <param name="childTypes">
		///     <para>The names of the properties to include or exclude.</para>
		///     <para>For example, if you set the <c>deepSaveType</c> param to <c>DeepSaveType.IncludeChildren</c>, you need to pass which properties should be included.</para>
		///     <para>If you set the <c>deepSaveType</c> param to <c>DeepSaveType.ExcludeChildren</c>, you need to pass which properties should not be included.</para>
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberPointCash entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike the other write methods, no error text from entity.Error is passed to the
				// exception.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool results = false;
			bool hasTransaction = false;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;
				// The provider saves the entity and the chosen children under one transaction, so
				// a child failure rolls back the parent as well.
				results = _dataProvider.SaMemberPointCashProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();

			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return results;
		}	
	
		/// <summary>
		/// Deep Save the <see cref="TList{SaMemberPointCash}"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaMemberPointCash}"/> collection to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMemberPointCash> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{SaMemberPointCash}"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaMemberPointCash}"/> collection to save.</param>
		/// <param name="deepSaveType">
		///     <para>A <see cref="DeepSaveType"/> instance.</para>
		///     <para>If <c>DeepSaveType.IncludeChildren</c>, the <c>childTypes</c> specify the types of child properties to save and update.  This will save ONLY the properties that are marked as dirty or new.</para>
		///     <para>If <c>DeepSaveType.ExcludeChildren</c>, the <c>childTypes</c> specify the types of child properties to NOT save.  This will save all the other properties except for the ones passed.</para>
		/// </param>
		/// <param name="childTypes">
		///     <para>The names of the properties to include or exclude.</para>
		///     <para>For example, if you set the <c>deepSaveType</c> param to <c>DeepSaveType.IncludeChildren</c>, you need to pass which properties should be included.</para>
		///     <para>If you set the <c>deepSaveType</c> param to <c>DeepSaveType.ExcludeChildren</c>, you need to pass which properties should not be included.</para>
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMemberPointCash> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// The whole collection must be valid; no partial deep save is attempted.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool results = false;
			bool hasTransaction = false;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;
				results = _dataProvider.SaMemberPointCashProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch (Exception ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy)) throw;
			}
			return results;
		}
		#endregion

		#region Private Fields

		/// <summary>
		/// One static context is shared by every instance and thread using this service type.
		/// </summary>
		private static SecurityContext<SaMemberPointCash> securityContext = new SecurityContext<SaMemberPointCash>();
		/// <summary>
		/// All methods pass this policy name to DomainUtil.HandleException; the original exception
		/// is rethrown only when that call returns true, otherwise the method returns its default
		/// result (null, false or the unchanged collection) and the caller cannot tell the failure
		/// from an empty result.
		/// </summary>
		private static readonly string _layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; Delete(int) and both DeepSave
		/// overloads call it with no argument instead, so their transaction behaviour follows the
		/// parameterless overload.
		/// </summary>
		private static readonly bool _noTranByDefault = false;

		#endregion Private Fields
	}
}
