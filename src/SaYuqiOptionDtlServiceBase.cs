#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
	
#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="SaYuqiOptionDtlService"/> implementation.
	/// It exposes methods that works with the <see cref="SaYuqiOptionDtl"/> entity type.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaYuqiOptionDtlServiceBase : ServiceBase<SaYuqiOptionDtl, SaYuqiOptionDtlKey>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the SaYuqiOptionDtlServiceBase class.
		/// </summary>
		public SaYuqiOptionDtlServiceBase() {}
		
		#endregion Constructors
	
		#region Factory Method

		/// <summary>
		/// Create a new <see cref="SaYuqiOptionDtl"/> 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId="Param")]
		public static SaYuqiOptionDtl CreateSaYuqiOptionDtl(System.Int32 _yuqiOptionId, System.Int32 _yodBeginDays, System.Int32? _yodEndDays, System.Decimal _yodRate)
		{	
			// Builds an entity in memory only; nothing is saved until Insert or Save is called.
			// YodEndDays may be null, for a range with no upper day.
			SaYuqiOptionDtl item = new SaYuqiOptionDtl();
			item.YuqiOptionId = _yuqiOptionId;
			item.YodBeginDays = _yodBeginDays;
			item.YodEndDays = _yodEndDays;
			item.YodRate = _yodRate;
			return item;
		}

		#endregion Factory Method
		
		#region Security Context
		
		/// <summary>
		/// Gets the security context used to authorize operations on <see cref="SaYuqiOptionDtl"/> entities.
		/// </summary>
		public static SecurityContext<SaYuqiOptionDtl> SecurityContext
		{
			get
			{
				// Returns the one shared static instance, so changes to its rules affect every
				// service of this class.
				return securityContext;
			}
		}
		
		#endregion Security Context
		
		#region Methods
		#region SaYuqiOptionDtlServiceBase GetByYuqiOptionId methods

		/// <summary>
		///	Gets a record from the SA_YuqiOptionDtl table through an index
		/// </summary>
		/// <remarks>Select records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <param name="_yuqiOptionId"></param>
		/// <returns>A <see cref="SaYuqiOptionDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaYuqiOptionDtl> GetByYuqiOptionId(System.Int32 _yuqiOptionId)
		{
			// Checks are keyed by method name, so renaming this method changes which permission
			// applies to it.
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			TList<SaYuqiOptionDtl> _entity = null;
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = new TList<SaYuqiOptionDtl>(_dataProvider.SaYuqiOptionDtlProvider.GetByYuqiOptionId(_tm, _yuqiOptionId));
			}
			catch(Exception _ex)
			{
				// A read also rolls back the ambient transaction on failure, so a failed lookup
				// inside a caller's transaction discards the caller's pending writes.
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			// Null either when the policy swallowed an exception or when nothing was read; callers
			// must allow for both.
			return _entity;
		}

		#endregion
		
		#region GetByYuqiOptionId paged methods
		
		/// <summary>
		///	Gets a record from the SA_YuqiOptionDtl table through an index
		/// </summary>
		/// <remarks>Select records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <param name="_yuqiOptionId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSet.</param>
		/// <returns>A <see cref="SaYuqiOptionDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaYuqiOptionDtl> GetByYuqiOptionId(System.Int32 _yuqiOptionId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Stays -1 when the provider call fails and the policy swallows the error, which tells
			// a caller the count was never filled.
			totalCount = -1;
			TList<SaYuqiOptionDtl> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = new TList<SaYuqiOptionDtl>(_dataProvider.SaYuqiOptionDtlProvider.GetByYuqiOptionId(_tm, _yuqiOptionId, start, pageLength, out totalCount));
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}

		#endregion
		
		#region SaYuqiOptionDtlServiceBase Get methods

		/// <summary>
		///	Gets a record from the SA_YuqiOptionDtl table through an index
		/// </summary>
		/// <remarks>Select records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <param name="key"><see cref="SaYuqiOptionDtlKey"/> - Table key.</param>
		/// <returns>Returns an instance of the <see cref="SaYuqiOptionDtl"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaYuqiOptionDtl Get(SaYuqiOptionDtlKey key)
		{
			// The key's YodId is its only part used for the lookup.
			return GetByYodId(key.YodId);
		}
		/// <summary>
		///	Gets a record from the SA_YuqiOptionDtl table through an index
		/// </summary>
		/// <remarks>Select records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <param name="_yodId"></param>
		/// <returns>A <see cref="SaYuqiOptionDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaYuqiOptionDtl GetByYodId(System.Int32 _yodId)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			SaYuqiOptionDtl _entity = null;
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Null when no row has this key.
				_entity = _dataProvider.SaYuqiOptionDtlProvider.GetByYodId(_tm, _yodId);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}

		#endregion
		
		#region GetByYodId paged methods
		
		/// <summary>
		///	Gets a record from the SA_YuqiOptionDtl table through an index
		/// </summary>
		/// <remarks>Select records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <param name="_yodId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSet.</param>
		/// <returns>A <see cref="SaYuqiOptionDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaYuqiOptionDtl GetByYodId(System.Int32 _yodId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			totalCount = -1;
			SaYuqiOptionDtl _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// The paging arguments are passed on as they are; for a key lookup at most one row
				// can match.
				_entity = _dataProvider.SaYuqiOptionDtlProvider.GetByYodId(_tm, _yodId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}

		#endregion
		#endregion
		
		#region GetAll

		/// <summary>
		///	Gets all rows from the SA_YuqiOptionDtl table
		/// </summary>
		/// <remarks>Select all records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <returns>An <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public override TList<SaYuqiOptionDtl> GetAll()
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			TList<SaYuqiOptionDtl> _entity = null;
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Loads the whole table with no limit; use the paged overload when the table can
				// be large.
				_entity = _dataProvider.SaYuqiOptionDtlProvider.GetAll(_tm);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}
		
		#region GetAll paged methods
		
		/// <summary>
		///	Gets all rows from the SA_YuqiOptionDtl table
		/// </summary>
		/// <remarks>Select all records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSet.</param>
		/// <returns>An <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			totalCount = -1;
			TList<SaYuqiOptionDtl> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength go to the provider unchanged; this layer does not check
				// them for negative values.
				_entity = _dataProvider.SaYuqiOptionDtlProvider.GetAll(_tm, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}
		
		#endregion
		
		#endregion

		#region Paged - GetPaged methods

		#region GetPaged

		/// <summary>
		/// Gets a page of rows from the SA_YuqiOptionDtl table.
		/// </summary>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>				
		public virtual TList<SaYuqiOptionDtl> GetPaged(out int totalCount)
		{
			// Starting at 0 with Int32.MaxValue rows returns every row in one page, so only
			// totalCount tells this apart from a real page.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}

		/// <summary>
		///	Gets rows from the datasource based on the current state of the object and using Paging!
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSet.</param>
		/// <returns>A <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}	
		
		/// <summary>
		/// Gets a page of rows from the SA_YuqiOptionDtl table.
		/// </summary>
		/// <param name="whereClause">The filter parameter (WHERE) for the query.</param>
		/// <param name="orderBy">The sort parameters (ORDER BY) for the query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public override TList<SaYuqiOptionDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// security
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
		
			totalCount = -1;
			TList<SaYuqiOptionDtl> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;


			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed on as raw text to the provider, so they must
				// already be valid for the target database.
				_entity = _dataProvider.SaYuqiOptionDtlProvider.GetPaged(_tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// Gets the total number of items in the SA_YuqiOptionDtl table.
		/// </summary>
		/// <param name="whereClause">The filter parameter (WHERE) for the query.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Figure out how many total rows in this query
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Gives back the same number that was written to the out parameter, so either one can
			// be used.
			return totalCount;
		}
		
		#endregion
		
		#region Deep Loading methods
		
		/// <summary>
		///	Gets a record from the SA_YuqiOptionDtl table through an index
		/// </summary>
		/// <remarks>Select records from table "SA_YuqiOptionDtl".</remarks>
		/// 
		/// <param name="_yodId"></param>
		/// <param name="deep">A flag indicating if we want to retrieve composite properties (composite types / external tables / etc).</param>
		/// <param name="deepLoadType">Type which defines how objects should be loaded.</param>
		/// <param name="childTypes">Composite Property Types that should be loaded.</param>
		/// <returns>A <see cref="SaYuqiOptionDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaYuqiOptionDtl DeepLoadByYodId(System.Int32 _yodId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// This flag is never read; the lookup and deep load below each handle their own
			// transaction.
			bool _tmInitiated = ConnectionScope.Current.HasTransaction;
			// The lookup is authorized again under its own method name, so the caller needs both
			// the deep-load and the lookup permission.
			SaYuqiOptionDtl _entity = GetByYodId(_yodId);
			// A missing row gives null without a deep load, so a caller cannot tell "not found"
			// from a swallowed error.
			if (_entity != null)
				DeepLoad(_entity, deep, deepLoadType, childTypes);
			return _entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaYuqiOptionDtl"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaYuqiOptionDtl entity)
		{
			// With deep set to false only the first level of related data is requested, and no
			// child types are listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaYuqiOptionDtl"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaYuqiOptionDtl"/> object to load.</param>
		/// <param name="deep">Specifies if we want do a deep loading (retrieving child). default value is false</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaYuqiOptionDtl entity, bool deep)
		{		
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaYuqiOptionDtl"/> object using the Exclude child types.
		/// </summary>
		/// <param name="entity">The <see cref="SaYuqiOptionDtl"/> object to load.</param>
		/// <param name="deep">Specifies if we want do a deep loading (retrieving child).</param>
		/// <param name="deepLoadType">Type which defines how objects should be loaded.</param>
		/// <param name="childTypes">child Types that should be included or excluded during the load of related objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaYuqiOptionDtl entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Loads related objects into the given entity in place; nothing is returned.
				_dataProvider.SaYuqiOptionDtlProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			
		}

		#endregion Deep Loading methods
		
		#region DeepLoad Property Collection Methods
		
		/// <summary>
		/// Deep load the property collections in <see cref="TList<SaYuqiOptionDtl>"/> collection using the best strategy.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaYuqiOptionDtl> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the property collections in <see cref="TList<SaYuqiOptionDtl>"/> collection using the best strategy.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaYuqiOptionDtl> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the collection of <see cref="TList<SaYuqiOptionDtl>"/> object with options to choose which child property to Load or exclude.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaYuqiOptionDtl"/> object to load.</param>
		/// <param name="deep">Specifies if we want do a deep loading (retrieving child). (default is false)</param>
		/// <param name="deepLoadType">Type which defines how objects want to be loaded.</param>
		/// <param name="childTypes">child Types that should be included or excluded during the load of related objects.</param>
		/// <remarks>This method will retrieve the items in the select type that it has really been asked for it.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaYuqiOptionDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);

			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{			
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Items are filled in place; the collection reference stays the same.
				_dataProvider.SaYuqiOptionDtlProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
		}

		#endregion DeepLoad Property Collection Methods
		
		#endregion

		#region Find

		/// <summary>
		///	Finds rows in the datahase that match the parameters specified in <paramref name="whereClause"/>
		/// </summary>
		/// <param name="whereClause">The filter parameter (WHERE) for the query.</param>
		/// <returns>An <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			TList<SaYuqiOptionDtl> _entity = null;
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// A null or empty whereClause is passed on as is; what it returns depends on the
				// provider.
				_entity = _dataProvider.SaYuqiOptionDtlProvider.Find(_tm, whereClause);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}
							
		#region Find By Paging
		/// <summary>
		/// Returns a TList of rows from the DataSource that match the parameters in the Filter, Sort and Paging Params.
		/// </summary>	
		/// <param name="whereClause">The filter parameter (WHERE) for the query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSet.</param>
		/// <returns>An <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public override TList<SaYuqiOptionDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			totalCount = -1;
			TList<SaYuqiOptionDtl> _entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaYuqiOptionDtlProvider.Find(_tm, whereClause, start, pageLength , out totalCount);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}

		#endregion

		#region Find By DynamicParameters
		
		/// <summary>
		///	Returns a TList of rows from the DataSource without using Paging.
		/// </summary>
		/// <param name="parameters">A StringDictionary with table columnName and columnValue pair.</param>
		/// <returns>An <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload, since a bare null would fit both the string and
			// the ISortColumnCollection overload.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		///	Returns a TList of rows from the DataSource without using Paging.
		/// </summary>
		/// <param name="sortColumns">The <see cref="ISortColumnCollection"/> parameter (ORDER BY) for the query.</param>
		/// <param name="parameters">A StringDictionary with table columnName and columnValue pair.</param>
		/// <returns>An <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// Throws NullReferenceException when sortColumns is null, because ToString is called
			// before the query; pass null as string to the other overload to leave the order out.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Returns a TList of rows from the DataSource without using Paging.
		/// </summary>
		/// <param name="parameters">A StringDictionary with table columnName and columnValue pair.</param>
		/// <param name="orderBy">The sort parameters (ORDER BY) for the query.</param>
		/// <returns>An <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);

			TransactionManager _tm = null;
			TList<SaYuqiOptionDtl> _entity = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Filter values travel as a parameter collection rather than a raw clause; only
				// orderBy is raw text.
				_entity = _dataProvider.SaYuqiOptionDtlProvider.Find(_tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}

		/// <summary>
		///	Returns a TList of rows from the DataSource using Paging.
		/// </summary>
		/// <param name="sortColumns">The <see cref="ISortColumnCollection"/> parameter (ORDER BY) for the query.</param>
		/// <param name="parameters">A StringDictionary with table columnName and columnValue pair.</param>
		/// <returns>A <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As with the unpaged version, a null sortColumns throws here before any authorization
			// or query.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		///	Returns a TList of rows from the DataSource using Paging.
		/// </summary>
		/// <param name="parameters">A StringDictionary with table columnName and columnValue pair.</param>
		/// <param name="orderBy">The sort parameters (ORDER BY) for the query.</param>
		/// <returns>A <see cref="TList<SaYuqiOptionDtl>"/> instance.</returns>
		public virtual TList<SaYuqiOptionDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Stays -1 when the query fails and the error is swallowed.
			count = -1;
			TransactionManager _tm = null;
			TList<SaYuqiOptionDtl> _entity = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.SaYuqiOptionDtlProvider.Find(_tm, parameters, orderBy, start, pageLength , out count);
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return _entity;
		}

		#endregion

		#endregion
				
		#region Insert methods
	
		/// <summary>
		///	Inserts a <see cref="SaYuqiOptionDtl"/> object to the datasource
		/// </summary>
		/// <remarks>Inserts into table "SA_YuqiOptionDtl".</remarks>	
		/// <param name="entity">The <see cref="SaYuqiOptionDtl"/> object to insert.</param>
		/// <returns><c>true</c> if the operation is successful; otherwise, <c>false</c>.</returns>		
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaYuqiOptionDtl entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);

			// Validation runs before any transaction is opened, so an invalid entity throws
			// without touching the database and without going through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);
				
			bool isSuccess = false;
			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				// Read before ValidateOrCreateTransaction, because after that call a transaction
				// always exists and this flag could no longer tell a caller's transaction from one
				// opened here.
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				isSuccess = _dataProvider.SaYuqiOptionDtlProvider.Insert(_tm, entity);
				// Commits only when this call opened the transaction; if the caller already held
				// one, committing stays with the caller so the insert can still roll back with the
				// caller's other work.
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				// Rolls back even a transaction the caller opened, so one failure here undoes the
				// caller's earlier work in the same scope too.
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			// Stays false when the exception policy swallows a failure, so false covers both a
			// failed insert and an error that was handled.
			return isSuccess;
		}
			
		/// <summary>
		///	Inserts <see cref="SaYuqiOptionDtl"/> objects to the datasource within a transaction
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaYuqiOptionDtl"/> objects to insert.</param>
		/// <returns>A <see cref="SaYuqiOptionDtl"/> with newly inserted primary key values.</returns>	
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaYuqiOptionDtl> Insert(TList<SaYuqiOptionDtl> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);	
			
			// A single invalid item rejects the whole collection; nothing is inserted, and the
			// message gathers every item's errors.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));
				
			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				// The collection is written inside one transaction, so when this call owns it a
				// failure partway rolls back every row written before it.
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaYuqiOptionDtlProvider.Insert(_tm, entityCollection);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			// Returns the same collection instance that was passed in; any keys assigned by the
			// provider are read from these items.
			return entityCollection;
		}
		#endregion

		#region Update methods
		
		/// <summary>
		///	Updates an existing <see cref="SaYuqiOptionDtl"/> object into the datasource
		/// </summary>	
		/// <remarks>Updates table "SA_YuqiOptionDtl".</remarks>	
		/// <param name="entity">The <see cref="SaYuqiOptionDtl"/> object to update.</param>
		/// <returns><c>true</c> if the operation is successful; otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaYuqiOptionDtl entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);
				
			bool isSuccess = false;
			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				isSuccess = _dataProvider.SaYuqiOptionDtlProvider.Update(_tm, entity);
				// The commit only happens when this method opened the transaction; with an outer
				// one, the update is not durable until the caller commits.
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			
			return isSuccess;
		}

		/// <summary>
		///	Updates an existing <see cref="SaYuqiOptionDtl"/> object into the datasource
		/// </summary>	
		/// <param name="entityCollection">The <see cref="SaYuqiOptionDtl"/> objects to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaYuqiOptionDtl> Update(TList<SaYuqiOptionDtl> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));

			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result for the collection is not kept, so callers must check the
				// items themselves.
				_dataProvider.SaYuqiOptionDtlProvider.Update(_tm, entityCollection);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Save methods
		/// <summary>
		///  Saves an Existing <see cref="SaYuqiOptionDtl"/> if the primary key value already exists on the datasource, otherwise, insert a new <see cref="SaYuqiOptionDtl"/>.
		/// </summary>	
		/// <remarks>Save all columns in the SaYuqiOptionDtl table</remarks>
		/// <param name="entity">The <see cref="SaYuqiOptionDtl"/> object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaYuqiOptionDtl Save(SaYuqiOptionDtl entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);

			if (!entity.IsValid)
				throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);

			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				// The provider decides between insert and update; the same instance comes back, so
				// values it assigns on insert show on the caller's object.
				_dataProvider.SaYuqiOptionDtlProvider.Save(_tm, entity);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		///  Saves an Existing <see cref="SaYuqiOptionDtl"/> if the primary key value already exists on the datasource, otherwise, insert a new <see cref="SaYuqiOptionDtl"/>.
		/// </summary>	
		/// <param name="entityCollection">The <see cref="SaYuqiOptionDtl"/> objects to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaYuqiOptionDtl> Save(TList<SaYuqiOptionDtl> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));
		
			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaYuqiOptionDtlProvider.Save(_tm, entityCollection);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete methods
		
		/// <summary>
		///	Deletes a <see cref="SaYuqiOptionDtl"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns><c>true</c> if the operation is successful; otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaYuqiOptionDtl entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Even a delete requires the entity to pass validation, so an entity with invalid
			// field values cannot be deleted through this overload; delete it by key instead.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);
				
			bool isSuccess = false;
			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				// Returns the provider's result, which is false when no row matched.
				isSuccess = _dataProvider.SaYuqiOptionDtlProvider.Delete(_tm, entity);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return isSuccess;
		}

		/// <summary>
		///	Deletes a <see cref="SaYuqiOptionDtl"/> object from the datasource.
		/// </summary>
		/// <param name="entityCollection">The entityCollection to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaYuqiOptionDtl> Delete(TList<SaYuqiOptionDtl> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);	
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));

			bool _tmInitiated = false;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Rows are deleted in one transaction; the same collection is returned even after
				// its rows are gone.
				_dataProvider.SaYuqiOptionDtlProvider.Delete(_tm, entityCollection);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a <see cref="SaYuqiOptionDtl"/> object from the datasource.
		/// </summary>
		/// <param name="key"><see cref="SaYuqiOptionDtlKey"/> - Table key.</param>
		/// <returns><c>true</c> if the operation is successful; otherwise, <c>false</c>.</returns>
		public bool Delete(SaYuqiOptionDtlKey key)
		{
			// Only YodId is used, and this path skips the validation that deleting an entity
			// requires.
			return Delete(key.YodId);
		}
		
		/// <summary>
		///	Deletes a <see cref="SaYuqiOptionDtl"/> object from the datasource.
		/// </summary>
		/// <param name="_yodId"></param>
		/// <returns><c>true</c> if the operation is successful; otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _yodId)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			bool isSuccess = false;
			bool _tmInitiated = false;
			TransactionManager _tm = null;

			try
			{
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				// Unlike the other write methods, this calls the overload without noTranByDefault.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				isSuccess = _dataProvider.SaYuqiOptionDtlProvider.Delete(_tm, _yodId);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			return isSuccess;
		}		
		
		#endregion Delete methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="SaYuqiOptionDtl"/> object using the <see cref="DeepSaveType">DeepSaveType.IncludeChildren</see> save technique.
		/// </summary>
		/// <param name="entity"><see cref="SaYuqiOptionDtl"/> instance to save.</param>
		/// <returns>true if the operation is successful; otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaYuqiOptionDtl entity)
		{
			// IncludeChildren with an empty type list follows the provider's default for which
			// children are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="SaYuqiOptionDtl"/> object using the <see cref="DeepSaveType.Exclude"/> and a list of child Types.
		/// </summary>
		/// <param name="entity"><see cref="SaYuqiOptionDtl"/> instance to save.</param>
		/// <param name="deepSaveType">Flag to indicate whether to include or exclude the child list</param>
		/// <param name="childTypes">Type of child objects that should or should not be deep saved.</param>
		/// <returns>true if the operation is successful; otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaYuqiOptionDtl entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);

			if (!entity.IsValid)
				throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name);
							
			bool isSuccess = false;
			bool _tmInitiated = false;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			
			try
			{	
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				// Uses the overload without noTranByDefault, so how it behaves when no transaction
				// exists depends only on that overload.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;
				// The parent row and the chosen children are saved in the same transaction, so a
				// child failure also rolls back the parent when this method owns the transaction.
				isSuccess = _dataProvider.SaYuqiOptionDtlProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			
			return isSuccess;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="SaYuqiOptionDtl"/> collection using the <see cref="DeepSaveType">DeepSaveType.IncludeChildren</see> save technique.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaYuqiOptionDtl"/> instances to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaYuqiOptionDtl> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="SaYuqiOptionDtl"/> collection using the <see cref="DeepSaveType">DeepSaveType.IncludeChildren</see> save technique.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaYuqiOptionDtl"/> instances to save.</param>
		/// <param name="deepSaveType">Flag to indicate whether to include or exclude the child list</param>
		/// <param name="childTypes">Type of child objects that should or should not be deep saved.</param>
		/// <returns>true if the operation is successful; otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaYuqiOptionDtl> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name);
				
			bool _tmInitiated = false;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
				
			bool isSuccess = false;
				
			try
			{	
				_tmInitiated = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;
				// All entities and their children share one transaction, which gives
				// all-or-nothing behavior only when this call opened it.
				isSuccess = _dataProvider.SaYuqiOptionDtlProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				if (!_tmInitiated && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();
				// Recover from all exception.			
				if (DomainUtil.HandleException(_ex, SaYuqiOptionDtlServiceBase.layerExceptionPolicy)) throw;
			}
			
			// False also when the policy swallowed an exception, not only when the provider
			// reported failure.
			return isSuccess;
		}
		#endregion

		#region Fields

		/// <summary>
		/// One authorization context shared by every instance, because the SecurityContext property
		/// that exposes it is static.
		/// </summary>
		private static SecurityContext<SaYuqiOptionDtl> securityContext = new SecurityContext<SaYuqiOptionDtl>();
		/// <summary>
		/// Name of the Enterprise Library exception-handling policy every catch block hands its
		/// exception to; it must match a policy in configuration.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call that takes an argument; the
		/// delete-by-id and deep-save methods call the overload without it, so a change here does
		/// not reach them.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion Fields
	} // end class
} // end namespace
