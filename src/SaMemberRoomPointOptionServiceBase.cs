#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web.Security;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
using QuariDex.Services;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// ServiceBase for SaMemberRoomPointOption
	/// </summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class SaMemberRoomPointOptionServiceBase : ServiceBase<SaMemberRoomPointOption, SaMemberRoomPointOptionKey>
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SaMemberRoomPointOptionServiceBase"/> instance.
		/// </summary>		
        public SaMemberRoomPointOptionServiceBase() : base() {}
		
		#endregion Constructors

		#region Properties Methods

		/// <summary>
		/// Creates a new <see cref="SaMemberRoomPointOption"/> instance.
		/// </summary>
		/// <param name="_mrpoNumPoint"></param>
		/// <param name="_mrpoMillionPoint"></param>
		/// <returns></returns>
		public static SaMemberRoomPointOption CreateSaMemberRoomPointOption(int _mrpoNumPoint, int _mrpoMillionPoint)
		{
			// Only the two point values are set; MrpoId keeps its default until the entity is
			// inserted.
			SaMemberRoomPointOption entity = new SaMemberRoomPointOption();
			entity.MrpoNumPoint = _mrpoNumPoint;
			entity.MrpoMillionPoint = _mrpoMillionPoint;
			return entity;
		}


		/// <summary>
		/// Shared by every instance of this service, so authorization settings apply process-wide.
		/// </summary>
		private static SecurityContext<SaMemberRoomPointOption> securityContext = new SecurityContext<SaMemberRoomPointOption>();
		/// <summary>
		/// Name of the exception policy that decides whether a caught exception is rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods here; Delete(int) and DeepSave
		/// call the parameterless overload.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		/// <summary>
		/// Gets the SecurityContext
		/// </summary>
		public static SecurityContext<SaMemberRoomPointOption> SecurityContext
		{
		    get { return securityContext; }
		}

		#endregion Properties Methods
		
		#region Get By Foreign Key Methods
		/// <summary>
        /// Gets an <see cref="SaMemberRoomPointOption"/> instance.
        /// </summary>
        /// <param name="key"></param>
        /// <returns>Returns a SaMemberRoomPointOption object of type <see cref="SaMemberRoomPointOption"/> if found, otherwise null.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public override SaMemberRoomPointOption Get(SaMemberRoomPointOptionKey key)
        {
        	// key must not be null; only MrpoId is used.
        	return GetByMrpoId(key.MrpoId);
        }
				
		/// <summary>
		/// Gets records from the datasource based on the Foreign Key MemberRoomPointOption_001 key.
		/// </summary>
		/// <param name="_mrpoId"></param>
		/// <returns>Returns an instance of <see cref="SaMemberRoomPointOption"/>if found, otherwise <c>null</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberRoomPointOption GetByMrpoId(int _mrpoId)
		{
			// Runs outside the try block, so an authorization failure reaches the caller directly,
			// without rollback and without the exception policy.
			SecurityContext.IsAuthorized("GetByMrpoId");
			SaMemberRoomPointOption entity = null;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				// Reads still go through a transaction from the connection scope so they see
				// uncommitted rows of an ambient transaction; a transaction opened here is never
				// committed.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMemberRoomPointOptionProvider.GetByMrpoId(tm, _mrpoId);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// When the policy swallows the exception the method returns null, the same value
				// as "not found", so callers cannot tell a failed read from a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Gets records from the datasource based on the Foreign Key MemberRoomPointOption_001 key.
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="_mrpoId"></param>
		/// <returns>Returns a <c>SaMemberRoomPointOption</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberRoomPointOption GetByMrpoId(int _mrpoId, int start, int pageLength, out int totalCount)
		{
			#region GetByMrpoIdSqlProviderBase
			SecurityContext.IsAuthorized("GetByMrpoId");
			// Stays -1 if the provider call fails and the policy swallows the exception, so -1
			// means "no count available" rather than zero rows.
			totalCount = -1;
			SaMemberRoomPointOption entity = null;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The count comes back through ref; totalCount may be larger than the single
				// entity returned.
				entity = dataProvider.SaMemberRoomPointOptionProvider.GetByMrpoId(tm, _mrpoId, start , pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
			#endregion
		}
		
		#endregion

		#region Get All Methods

		/// <summary>
		/// Gets All SaMemberRoomPointOption objects.
		/// </summary>
		/// <returns>A list of SaMemberRoomPointOption objects.</returns>
        public override TList<SaMemberRoomPointOption> GetAll()
		{
			#region GetAllSqlProviderBase
			SecurityContext.IsAuthorized("GetAll");
			TList<SaMemberRoomPointOption> entity = null;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMemberRoomPointOptionProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
			#endregion
		}

		/// <summary>
		/// Gets a page of SaMemberRoomPointOption objects
		/// </summary>
		/// <returns>A list of SaMemberRoomPointOption objects.</returns>
		public virtual TList<SaMemberRoomPointOption> GetAll(int start, int pageLength, out int totalCount)
		{
			#region GetAllSqlProviderBase
			SecurityContext.IsAuthorized("GetAll");
			// -1 marks a failed query whose exception was swallowed; an empty result from a good
			// query gives the provider's count instead.
			totalCount = -1;
			TList<SaMemberRoomPointOption> entity = null;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMemberRoomPointOptionProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
			#endregion
		}
		
		#endregion
		
		#region Paged methods	
		
		/// <summary>
		/// Gets a page of SaMemberRoomPointOption objects
		/// </summary>		
		/// <returns>A page of SaMemberRoomPointOption objects</returns>
		public virtual TList<SaMemberRoomPointOption> GetPaged(out int totalCount)
		{
			// Start 0 and int.MaxValue as page length ask for every row in one page, with no
			// filter and no sort.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// Gets a page of SaMemberRoomPointOption objects
		/// </summary>		
		/// <returns>A page of SaMemberRoomPointOption objects</returns>
		public virtual TList<SaMemberRoomPointOption> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}


		/// <summary>
		/// Gets a page of SaMemberRoomPointOption objects
		/// </summary>
		/// <param name="whereClause">Specifies the criterias to be used to filter records. Omit the "WHERE" keyword</param>	
		/// <param name="orderBy">Specifies the columns by which records should be sorted. Omit the "ORDER BY" keywords</param>
		/// <param name="start">Row number at which record retrieval begins</param>
		/// <param name="pageLength">Number of records to retrieve in one database trip</param>
		/// <param name="totalCount">Total number of records in the datasource that matches the specified parameters.</param>
		/// <returns>A page of SaMemberRoomPointOption objects</returns>
		public override TList<SaMemberRoomPointOption> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// Left at -1 when the query fails and the exception policy does not rethrow.
			totalCount = -1;
			TList<SaMemberRoomPointOption> entity = null;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed on as SQL fragments without their keywords;
				// they must not begin with WHERE or ORDER BY.
				entity = dataProvider.SaMemberRoomPointOptionProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
				
		/// <summary>
		/// Gets the total items.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="totalCount">The total count.</param>
		/// <returns></returns>
		public int GetTotalItems( string whereClause, out int totalCount) 
		{
			// Loads every matching row only to obtain the count, so the cost grows with the size
			// of the result, not just the count.
			this.GetPaged( whereClause, null, 0, int.MaxValue, out totalCount);
			// The same value is also written to the out parameter; both are -1 when the query
			// failed and the exception was swallowed.
			return totalCount;
		}

		#endregion
		
		#region Find Methods		
		
		#region Find

		/// <summary>
		///    Returns all rows from the SaMemberRoomPointOption_ table that match the criteria 'WHERE :whereClause'
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="whereClause">
		///     Partial SQL WHERE-clause used to retrieve rows. (Without the actual WHERE keyword)
		/// </param>
		/// <returns>
		///     A <c>SaMemberRoomPointOptionCollection</c> class that contains the resulting records of the query.
		/// </returns>
		public virtual TList<SaMemberRoomPointOption> Find(string whereClause)
		{
			#region Find SqlProviderBase
            SecurityContext.IsAuthorized("Find");
			TList<SaMemberRoomPointOption> entity = null;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// whereClause is a raw SQL fragment without the WHERE keyword.
				entity = dataProvider.SaMemberRoomPointOptionProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;

			#endregion
		}

		#region Find 
		
		/// <summary>
		///    Returns all rows from the SaMemberRoomPointOption_ table that match the criteria 'WHERE :whereClause'
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="whereClause">
		///     Partial SQL WHERE-clause used to retrieve rows. (Without the actual WHERE keyword)
		/// </param>
		/// <param name="start">
		///     Tracking marker that indicates to the server at what point to begin retrieving rows
		/// </param>
		/// <param name="pageLength">
		///     Used in conjunction with "start", indicates to the server the number of rows to retrieve
		/// </param>
		/// <param name="totalCount">
		///     The total number of results
		/// </param>
		/// <returns>
		///     A <c>SaMemberRoomPointOptionCollection</c> class that contains the resulting records of the query.
		/// </returns>		
		public override TList<SaMemberRoomPointOption> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			#region ExecuteQuery Find SqlProviderBase
            SecurityContext.IsAuthorized("Find");
			// Kept at -1 on a swallowed failure so callers can tell it from a real count of zero.
			totalCount = -1;
			TList<SaMemberRoomPointOption> entity = null;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				
				entity = dataProvider.SaMemberRoomPointOptionProvider.Find(tm, whereClause, start , pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
			#endregion
		}
		#endregion Find 
		#region Find - using TransactionManager and FilterParameter[]

		/// <summary>
		///    Returns all rows from the SaMemberRoomPointOption table that match the FilterParameter[]s specified.
		///    Operators can consist of, but are not limited to the following:
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="parameters">
		///     User submitted <see cref="IFilterParameterCollection"/> class that can contain FilterParameter[]s and UpParenthesis[]s
		/// </param>
		/// <returns>
		///     A <c>SaMemberRoomPointOptionCollection</c> class that contains the resulting records of the query.
		/// </returns>
		public virtual TList<SaMemberRoomPointOption> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload; a bare null would be ambiguous with the
			// ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		/// <summary>
		///    Returns all rows from the SaMemberRoomPointOption table that match the FilterParameter[]s specified.
		///    Operators can consist of, but are not limited to the following:
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="parameters">
		///     User submitted <see cref="IFilterParameterCollection"/> class that can contain FilterParameters and UpParenthesis
		/// </param>
		/// <param name="sortColumns">
		///     User submitted <see cref="ISortColumnCollection"/> class that can contain Sort string
		/// </param>
		/// <returns>
		///     A <c>SaMemberRoomPointOptionCollection</c> class that contains the resulting records of the query.
		/// </returns>
		public virtual TList<SaMemberRoomPointOption> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null; ToString is called on it before authorization or any
			// transaction.
			return Find(parameters, sortColumns.ToString());
		}
		/// <summary>
		///    Returns all rows from the SaMemberRoomPointOption table that match the FilterParameter[]s specified.
		///    Operators can consist of, but are not limited to the following:
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="parameters">
		///     User submitted <see cref="IFilterParameterCollection"/> class that can contain FilterParameters, UpParenthesis and more
		/// </param>
		/// <param name="orderBy">
		///     User submitted sort criteria. Omit the ORDER BY keyword
		/// </param>
		/// <returns>
		///     A <c>SaMemberRoomPointOptionCollection</c> class that contains the resulting records of the query.
		/// </returns>
		public virtual TList<SaMemberRoomPointOption> Find(IFilterParameterCollection parameters, string orderBy)
		{
			#region Using Find SqlProviderBase
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaMemberRoomPointOption> entity = null;

			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMemberRoomPointOptionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
			#endregion
		}
		
		#region Find 
		
		/// <summary>
		///    Returns all rows from the SaMemberRoomPointOption table that match the FilterParameter[]s specified.
		///    Operators can consist of, but are not limited to the following:
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="parameters">
		///     User submitted <see cref="IFilterParameterCollection"/> class that can contain FilterParameters, UpParenthesis and more
		/// </param>
		/// <param name="sortColumns">
		///     User submitted <see cref="ISortColumnCollection"/> class that can contain Sort string
		/// </param>
		/// <param name="start">
		///     Tracking marker that indicates to the server at what point to begin retrieving rows
		/// </param>
		/// <param name="pageLength">
		///     Used in conjunction with TransactionManager, indicates to the server the number of rows to retrieve
		/// </param>
		/// <param name="count">
		///     The total number of results
		/// </param>
		/// <returns>
		///     A <c>SaMemberRoomPointOptionCollection</c> class that contains the resulting records of the query.
		/// </returns>
		public virtual TList<SaMemberRoomPointOption> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null; its ToString becomes the ORDER BY text without the
			// keyword.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		/// <summary>
		///    Returns all rows from the SaMemberRoomPointOption table that match the FilterParameter[]s specified.
		///    Operators can consist of, but are not limited to the following:
		/// </summary>
		/// <remarks>Operators supported by the SqlFilterBuilder are: Equals, ThenEquals NotEquals, ThenNotEquals, GreaterThan, ThenGreaterThan, GreaterThanOrEqual, ThenGreaterThanOrEqual, LessThan, ThenLessThan, LessThanOrEqual, ThenLessThanOrEqual, IsNull, ThenIsNull, IsNotNull, ThenIsNotNull, Like, ThenLike, BeginsWith, ThenBeginsWith, ContainsString, ThenContainsString, EndsWith, ThenEndsWith, In, ThenIn, NotIn, ThenNotIn, Between, ThenBetween, UpParenthesis, Exists, ThenExists, NotExists, ThenNotExists</remarks>
		/// <param name="parameters">
		///     User submitted <see cref="IFilterParameterCollection"/> class that can contain FilterParameters, UpParenthesis and more
		/// </param>
		/// <param name="orderBy">
		///     User submitted sort criteria. Omit the ORDER BY keyword
		/// </param>
		/// <param name="start">
		///     Tracking marker that indicates to the server at what point to begin retrieving rows
		/// </param>
		/// <param name="pageLength">
		///     Used in conjunction with TransactionManager, indicates to the server the number of rows to retrieve
		/// </param>
		/// <param name="count">
		///     The total number of results
		/// </param>
		/// <returns>
		///     A <c>SaMemberRoomPointOptionCollection</c> class that contains the resulting records of the query.
		/// </returns>
		public virtual TList<SaMemberRoomPointOption> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			#region Using ExecuteReader Find SqlProviderBase
			SecurityContext.IsAuthorized("Find");
			// Stays -1 when the provider call fails and the policy swallows the exception.
			count = -1;
			TransactionManager tm = null;
			TList<SaMemberRoomPointOption> entity = null;

			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMemberRoomPointOptionProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;

			#endregion
		}
		
		#endregion Find
		
		#endregion Find

		#endregion
		#endregion

		#region Save methods

		/// <summary>
		/// Inserts a <see cref="SaMemberRoomPointOption"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaMemberRoomPointOption"/></param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaMemberRoomPointOption entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened, so an invalid entity never touches
			// the database and throws EntityNotValidException whatever the exception policy says.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}

			bool retval = false;
			bool hasTransaction = false;

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				// Must be read before ValidateOrCreateTransaction; once that call runs a
				// transaction exists either way, and the flag could no longer tell an ambient
				// transaction from one opened here.
				hasTransaction = ConnectionScope.Current.HasTransaction;
	
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				// retval stays false when the insert fails and the exception is swallowed.
				retval = dataProvider.SaMemberRoomPointOptionProvider.Insert(tm, entity);

				// Skipped when the caller already held a transaction, so the insert joins the
				// caller's unit of work and is committed or rolled back there.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				// The rollback also reaches a transaction the caller opened, so after any failure
				// here the caller's earlier work in that transaction is undone as well.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// The exception is rethrown only when the policy asks for it; otherwise the method
				// returns false and the caller gets no exception.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		/// <summary>
		/// Inserts several <see cref="SaMemberRoomPointOption"/> instances into the datasource
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="SaMemberRoomPointOption"/> objects</param>
		/// <returns>A list of inserted <see cref="SaMemberRoomPointOption"/> objects</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaMemberRoomPointOption> Insert(TList<SaMemberRoomPointOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole list is checked up front; one invalid item rejects the list before any row
			// is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;	
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				// Inserts run in one transaction; when this method opened it, a failure on any
				// item rolls back all earlier items.
				dataProvider.SaMemberRoomPointOptionProvider.Insert(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			// The same list object is returned, even after a failure whose exception was
			// swallowed, so the return value does not prove success.
			return entityCollection;
		}
 
		/// <summary>
		/// Updates the specified <see cref="SaMemberRoomPointOption"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaMemberRoomPointOption"/></param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMemberRoomPointOption entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Checked before the transaction so an invalid entity throws no matter what the
			// exception policy does.
			if (!entity.IsValid)
			{
                throw new EntityNotValidException(entity, "Update", entity.Error);
			}

			bool retval = false;
			bool hasTransaction = false;	

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
	
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				retval = dataProvider.SaMemberRoomPointOptionProvider.Update(tm, entity);

				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}		

			return retval;
		}
				
			

		/// <summary>
		/// Updates several <see cref="SaMemberRoomPointOption"/> instances into the datasource
		/// </summary>
		/// <param name="entityCollection"><see cref="SaMemberRoomPointOption"/> collection</param>
		/// <returns>Returns a collection of updated <see cref="SaMemberRoomPointOption"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberRoomPointOption> Update(TList<SaMemberRoomPointOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// One invalid entity rejects the whole list; nothing is updated.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberRoomPointOptionProvider.Update(tm, entityCollection);
				// Committed only when this call opened the transaction; otherwise the caller
				// decides.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			// Returned whether or not the update succeeded when the exception was swallowed.
			return entityCollection;
		}
		
		#endregion

		#region Save (Insert or Update) methods

		/// <summary>
		/// Inserts a <see cref="SaMemberRoomPointOption"/> instance into the datasource or updates it if it already exists (based off its primary key/(s))
		/// </summary>
		/// <param name="entity"><see cref="SaMemberRoomPointOption"/></param>
		/// <returns>Returns the saved <see cref="SaMemberRoomPointOption"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMemberRoomPointOption Save(SaMemberRoomPointOption entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Checked before the transaction, so the insert-or-update choice is never made for an
			// invalid entity.
			if (!entity.IsValid)
			{
                throw new EntityNotValidException(entity, "Save", entity.Error);
			}

			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
	
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider picks insert or update from the entity's state; the return value is
				// ignored and the same instance is returned.
				dataProvider.SaMemberRoomPointOptionProvider.Save(tm, entity);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}		

			// Returned even when the save failed and the exception was swallowed.
			return entity;
		}
		
		/// <summary>
		/// Inserts several <see cref="SaMemberRoomPointOption"/> instances into the datasource, or updates them if they already exist (based off their primary keys)
		/// </summary>
		/// <param name="entityCollection"><see cref="SaMemberRoomPointOption"/> collection</param>
		/// <returns>Returns a collection of saved <see cref="SaMemberRoomPointOption"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberRoomPointOption> Save(TList<SaMemberRoomPointOption> entityCollection)
		{
		
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				// The whole list is saved in one transaction; when this method opened it, a
				// failure rolls back the whole list.
				dataProvider.SaMemberRoomPointOptionProvider.Save(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}
		#endregion

		#region Delete methods

		/// <summary>
		/// Deletes a <see cref="SaMemberRoomPointOption"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaMemberRoomPointOption"/></param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaMemberRoomPointOption entity)
		{
		
			SecurityContext.IsAuthorized("Delete");
			// Delete also requires a valid entity, so an entity that fails validation cannot be
			// deleted through this overload; deleting by key skips the check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool retval = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
	
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				retval = dataProvider.SaMemberRoomPointOptionProvider.Delete(tm, entity);

				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}				

			return retval;
		}
		
		/// <summary>
		/// Deletes several <see cref="SaMemberRoomPointOption"/> instances from the datasource
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="SaMemberRoomPointOption"/> objects</param>
		/// <returns>The list of deleted <see cref="SaMemberRoomPointOption"/> objects</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaMemberRoomPointOption> Delete(TList<SaMemberRoomPointOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// One invalid item blocks deleting the whole list.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberRoomPointOptionProvider.Delete(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}				
				
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a <see cref="SaMemberRoomPointOption"/> instance from the datasource.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		public bool Delete(SaMemberRoomPointOptionKey key)
		{
			// key must not be null; MrpoId is read from it before authorization.
			return Delete(key.MrpoId);
		}
		
		/// <summary>
		/// Deletes a <see cref="SaMemberRoomPointOption"/> instance from the datasource.
		/// </summary>
		/// <param name="_mrpoId"></param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _mrpoId)
		{
			// No entity validation here; only the id is needed.
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload, not noTranByDefault like the other methods;
				// what it defaults to is left to ConnectionScope.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				retval = dataProvider.SaMemberRoomPointOptionProvider.Delete(tm, _mrpoId);

				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		#endregion Delete methods

		#region Deep Load Methods
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberRoomPointOption"/> object.
		/// </summary>
		/// <param name="_mrpoId"></param>
		/// <param name="deep">Composite objects are retrieved if set to <see langword="true"/></param>
		/// <param name="deepLoadType">Type of load constraint</param>
		/// <param name="childTypes">List of types of composite objects to load</param>
		/// <returns>An instance of <see cref="SaMemberRoomPointOption"/> if found, otherwise <see langword="null"/></returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberRoomPointOption DeepLoadByMrpoId(int _mrpoId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoadByMrpoId");
			// hasTransaction is read but not used; GetByMrpoId and DeepLoad each manage their own
			// transaction.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// A missing row gives null, and DeepLoad is skipped so it never receives a null
			// entity.
			SaMemberRoomPointOption entity = GetByMrpoId(_mrpoId);
			if (entity!= null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberRoomPointOption"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberRoomPointOption"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberRoomPointOption entity)
		{
			// deep false with no child types loads only the entity's direct relations.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
			return;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberRoomPointOption"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberRoomPointOption"/> object to load.</param>
		/// <param name="deep">Composite objects are retrieved if set to <see langword="true"/></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberRoomPointOption entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
			return;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberRoomPointOption"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberRoomPointOption"/> object to load.</param>
		/// <param name="deep">Specifies whether to load child objects recursively</param>		
		/// <param name="deepLoadType">Type of load constraint.</param>
		/// <param name="childTypes">List of types of composite objects to load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberRoomPointOption entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				// A transaction opened here for the load is never committed; reads do not need a
				// commit.
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberRoomPointOptionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}	
			
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberRoomPointOption"/> objects in the given list.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMemberRoomPointOption"/> objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberRoomPointOption> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaMemberRoomPointOption"/> objects in the given list.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMemberRoomPointOption"/> objects to load.</param>
		/// <param name="deep">Composite objects are retrieved if set to <see langword="true"/></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberRoomPointOption> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="SaMemberRoomPointOption"/> objects in the given list.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMemberRoomPointOption"/> objects to load.</param>
		/// <param name="deep">Specifies whether to load child objects recursively</param>		
		/// <param name="deepLoadType">Type of load constraint.</param>
		/// <param name="childTypes">List of types of composite objects to load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMemberRoomPointOption> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberRoomPointOptionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="SaMemberRoomPointOption"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberRoomPointOption"/> object to save.</param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberRoomPointOption entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the SaMemberRoomPointOption instance.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberRoomPointOption"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save constraint</param>
		/// <param name="childTypes">List of types of composite objects to load</param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberRoomPointOption entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// DeepSave passes no error text to the exception, unlike Save and Update.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool retval = false;
			bool hasTransaction = false;	

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The parameterless overload is used here as in Delete(int), not the
				// noTranByDefault overload.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// Parent and children are saved in one transaction, so when this method opened it
				// a failing child rolls back the parent too.
				retval = dataProvider.SaMemberRoomPointOptionProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				// Committed only when no transaction existed on entry.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}		

			return retval;
		}
		
		/// <summary>
		/// Deep Saves the SaMemberRoomPointOption instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMemberRoomPointOption"/> objects to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMemberRoomPointOption> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the SaMemberRoomPointOption instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMemberRoomPointOption"/> objects to save.</param>
		/// <param name="deepSaveType">Type of deep save constraint</param>
		/// <param name="childTypes">List of types of composite objects to load</param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMemberRoomPointOption> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// The whole graph of each listed entity is checked up front; one invalid entity blocks
			// the whole deep save.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retval = false;
			bool hasTransaction = false;	

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// All entities and their children are saved in a single transaction.
				retval = dataProvider.SaMemberRoomPointOptionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}		

			return retval;
		}
				
		#endregion
	}
}
