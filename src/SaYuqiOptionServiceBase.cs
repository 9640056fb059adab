using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
namespace QuariDex.Services
{
	///<summary>
	/// The service base class for SaYuqiOption objects.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class SaYuqiOptionServiceBase : ServiceBase<SaYuqiOption, SaYuqiOptionKey>
	{
		///<summary>
		/// Creates a new instance of the <see cref="SaYuqiOptionServiceBase"/> class.
		///</summary>
		public SaYuqiOptionServiceBase(){}



		
		/// <summary>
		///	Creates a new <see cref="SaYuqiOption"/> instance.
		/// </summary> 
		/// <param name="_projectId"></param>
		/// <param name="_yoType"></param>
		/// <param name="_yoBeginDate"></param>
		/// <param name="_yoRemark"></param>
		/// <returns>A new <see cref="SaYuqiOption"/> instance.</returns>
		public static SaYuqiOption CreateSaYuqiOption
		(
            System.Int32 _projectId,
            System.Int32 _yoType,
            System.Nullable<System.DateTime> _yoBeginDate,
            System.String _yoRemark
		)
		{
			// Only sets the given fields on a new in-memory entity; nothing is validated or
			// written to the data source until Insert or Save is called.
			SaYuqiOption entity = new SaYuqiOption();
			entity.ProjectId = _projectId;
			entity.YoType = _yoType;
			entity.YoBeginDate = _yoBeginDate;
			entity.YoRemark = _yoRemark;
			return entity;
		}
		
		/// <summary>
		/// Gets the <see cref="SecurityContext"/> type associated with the SaYuqiOption entities.
		/// </summary>
		/// <value>The <see cref="SecurityContext"/> type associated with the <see cref="SaYuqiOption"/> entities.</value>
		public static new SecurityContext<SaYuqiOption> SecurityContext
		{
			get
			{
				return _securityContext;
			}
		} 
		
				
		#region GetByYoId 
		
		///<summary>
		/// Gets a <see cref="SaYuqiOption"/> record from the SaYuqiOption table. 
		///</summary>
		///<returns>A <see cref="SaYuqiOption"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaYuqiOption Get(SaYuqiOptionKey key)
		{		
			// Only YoId from the key is used for the lookup.
			return GetByYoId(key.YoId);
		}

		///<summary>
		/// Gets a <see cref="SaYuqiOption"/> record from the SaYuqiOption table. 
		///</summary>
		///<returns>A <see cref="SaYuqiOption"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaYuqiOption GetByYoId(System.Int32 _yoId)
		{		
			// The check runs before any transaction is opened, so an authorization failure leaves
			// no transaction to roll back and does not pass through the exception policy.
			SecurityContext.IsAuthorized("GetByYoId");
			
			SaYuqiOption entity = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				// Joins the transaction already present in the current connection scope if there
				// is one, otherwise opens one; read methods never commit, so a transaction opened
				// here is left to the scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entity = provider.SaYuqiOptionProvider.GetByYoId(transactionManager, _yoId);
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
			
				// When the policy says not to rethrow, the exception is swallowed and the method
				// falls through to return null, so a null result can mean either no row for this
				// id or a handled failure.
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					// A bare throw keeps the original stack trace, which "throw ex" would reset.
					throw;
				}
			}
			
			return entity;
		}

		/// <summary>
		/// Gets a <see cref="SaYuqiOption"/> record from the SaYuqiOption table. 
		///</summary>
		/// <param name="_yoId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">
		/// 	<para>When this method returns, contains the.</para>
		/// </param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaYuqiOption GetByYoId(System.Int32 _yoId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByYoId");
			
			// -1 is the value left in totalCount when the provider call fails and the exception
			// policy swallows the error, so it tells a failed count apart from a real count of
			// zero.
			totalCount = -1;
			SaYuqiOption entity = null;

			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entity = provider.SaYuqiOptionProvider.GetByYoId(transactionManager, _yoId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		#endregion "GetByYoId"

		#region GetAll		
		/// <summary>
		///	Gets All <see cref="SaYuqiOption"/> objects.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaYuqiOption"/> objects.</returns>
		public override TList<SaYuqiOption> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");

			TList<SaYuqiOption> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);

				provider = ConnectionScope.Current.DataProvider;
                entityList = provider.SaYuqiOptionProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets All SaYuqiOption objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">
		/// 	<para>When this method returns, contains the.</para>
		/// </param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public virtual TList<SaYuqiOption> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<SaYuqiOption> entityList = null;

			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaYuqiOptionProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}

		#endregion
		
		#region Get By Index Functions
		
		#region GetPaged
		
		/// <summary>
		///	Gets rows from the datasource based on the current criteria using paging.
		/// </summary> 
		/// <param name="totalCount">OUT: The total number of Items that match the current criteria.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
        public virtual TList<SaYuqiOption> GetPaged(out int totalCount)
        {
            // Int32.MaxValue as the page length with start 0 asks for every row in one page, while
            // totalCount still reports the full row count.
            return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
        }
        
		/// <summary>
		///	Gets rows from the datasource based on the current criteria and sort criteria using paging.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">OUT. The total number of rows in the DataSource.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
        public virtual TList<SaYuqiOption> GetPaged(int start, int pageLength, out int totalCount)
        {
            return GetPaged(null, null, start, pageLength, out totalCount);
        }

		/// <summary>
		///	Gets rows from the datasource based on the current criteria and sort criteria using paging.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <param name="orderBy">The ORDER BY clause of the SQL statement to execute.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">OUT. The total number of rows in the DataSource.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
        public override TList<SaYuqiOption> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			
            TList<SaYuqiOption> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaYuqiOptionProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
        }
        
        /// <summary>
		/// 	Gets the total number of SaYuqiOption rows that match the given where clause.
		/// </summary>
		/// <param name="whereClause">Where Clause.</param>
		/// <param name="totalCount">Total item count.</param>
		/// <returns>The total item count.</returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // The rows fetched here are thrown away; only the out count is used, so this runs the
            // full query and loads every matching row just to count them.
            GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
            return totalCount;
        }
        
		#endregion
		
		#region Find
		/// <summary>
		/// 	Finds rows in the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">A bool <i>SQL</i> expression used to filter the results.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public virtual TList<SaYuqiOption> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");

			TList<SaYuqiOption> entityList = null;

			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaYuqiOptionProvider.Find(transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		
		/// <summary>
		/// Finds rows in the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">A bool <i>SQL</i> expression used to filter the results.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">OUT. The total number of rows in the DataSource.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public override TList<SaYuqiOption> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<SaYuqiOption> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaYuqiOptionProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Finds rows in the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	This method builds a <b>WHERE</b> clause.		
		/// 	Let's serviceer you have a <i>SaYuqiOptionFilter</i> that you want to use to build the WHERE clause from.
		/// 	What you need to do is pass in the filter to the constructor of the <i>filterParameters</i> object.		
		/// 	For example, if you write <c>new SaYuqiOptionParameterBuilder(filter)</c> it will build a WHERE
        /// 	clause using the "greater than or equal to" SQL operator to the value for the fields in the filter
        /// 	that have properties set. 		
        ///     To use a different operator, simply pass that operator as the first parameter, such as 
        /// 	<c>new SaYuqiOptionParameterBuilder(FilterParameters.Operator.LessThan, filter)</c>.
		/// 	The filterParameters object will have a list of <see cref="IFilterParameter">FilterParameters</see> that are
		/// 	instances of the <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value)"/>
		///		constructor.
		///		There are also other constructors that you can use that are (<see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value, bool useLikeOperator)">useLikeOperator</see> or <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object value1, object value2)">open-ended where clause</see>).
		///		It is not recommended that you use these constructors if you are unsure of what you are building.
		///		If you are using the conjuctive constructors (those that take either an and-object or an or-object) then 
		///		by default you will get an AND boolean operator. If you want to use the or-operator then pass in the specified or-object.
		///		New instances of the <i>filterParameters</i> object can be retrieved from the <see cref="DataRepository">DataRepository</see>.
		///		It is recommended that you look at this object and see which methods are available.
		/// </remarks>
		/// <param name="parameters">The FilterParameterCollection instance.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public virtual TList<SaYuqiOption> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an ORDER BY string rather than the
			// sort-column collection, which would be ambiguous with a bare null.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Finds rows in the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	This method builds a <b>WHERE</b> clause.		
		/// 	Let's serviceer you have a <i>SaYuqiOptionFilter</i> that you want to use to build the WHERE clause from.
		/// 	What you need to do is pass in the filter to the constructor of the <i>filterParameters</i> object.		
		/// 	For example, if you write <c>new SaYuqiOptionParameterBuilder(filter)</c> it will build a WHERE
        /// 	clause using the "greater than or equal to" SQL operator to the value for the fields in the filter
        /// 	that have properties set. 		
        ///     To use a different operator, simply pass that operator as the first parameter, such as 
        /// 	<c>new SaYuqiOptionParameterBuilder(FilterParameters.Operator.LessThan, filter)</c>.
		/// 	The filterParameters object will have a list of <see cref="IFilterParameter">FilterParameters</see> that are
		/// 	instances of the <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value)"/>
		///		constructor.
		///		There are also other constructors that you can use that are (<see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value, bool useLikeOperator)">useLikeOperator</see> or <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object value1, object value2)">open-ended where clause</see>).
		///		It is not recommended that you use these constructors if you are unsure of what you are building.
		///		If you are using the conjuctive constructors (those that take either an and-object or an or-object) then 
		///		by default you will get an AND boolean operator. If you want to use the or-operator then pass in the specified or-object.
		///		New instances of the <i>filterParameters</i> object can be retrieved from the <see cref="DataRepository">DataRepository</see>.
		///		It is recommended that you look at this object and see which methods are available.
		/// </remarks>
		/// <param name="parameters">The parameters.</param>
		/// <param name="sortColumns">The SortColumnCollection instance.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public virtual TList<SaYuqiOption> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null because ToString is called on it directly; callers with
			// no sort should use the overload taking a string orderBy.
			return Find(parameters, sortColumns.ToString ());
		}
		
		/// <summary>
		///	Finds rows in the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	This method builds a <b>WHERE</b> clause.		
		/// 	Let's serviceer you have a <i>SaYuqiOptionFilter</i> that you want to use to build the WHERE clause from.
		/// 	What you need to do is pass in the filter to the constructor of the <i>filterParameters</i> object.		
		/// 	For example, if you write <c>new SaYuqiOptionParameterBuilder(filter)</c> it will build a WHERE
        /// 	clause using the "greater than or equal to" SQL operator to the value for the fields in the filter
        /// 	that have properties set. 		
        ///     To use a different operator, simply pass that operator as the first parameter, such as 
        /// 	<c>new SaYuqiOptionParameterBuilder(FilterParameters.Operator.LessThan, filter)</c>.
		/// 	The filterParameters object will have a list of <see cref="IFilterParameter">FilterParameters</see> that are
		/// 	instances of the <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value)"/>
		///		constructor.
		///		There are also other constructors that you can use that are (<see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value, bool useLikeOperator)">useLikeOperator</see> or <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object value1, object value2)">open-ended where clause</see>).
		///		It is not recommended that you use these constructors if you are unsure of what you are building.
		///		If you are using the conjuctive constructors (those that take either an and-object or an or-object) then 
		///		by default you will get an AND boolean operator. If you want to use the or-operator then pass in the specified or-object.
		///		New instances of the <i>filterParameters</i> object can be retrieved from the <see cref="DataRepository">DataRepository</see>.
		///		It is recommended that you look at this object and see which methods are available.
		///</remarks>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The ORDER By clause. Sql-Syntax following the term "Order By" without including the ORDER BY terms.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public virtual TList<SaYuqiOption> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			TList<SaYuqiOption> entityList = null;

			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaYuqiOptionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{			
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;			
		}
				
		/// <summary>
		/// Finds rows in the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	This method builds a <b>WHERE</b> clause.		
		/// 	Let's serviceer you have a <i>SaYuqiOptionFilter</i> that you want to use to build the WHERE clause from.
		/// 	What you need to do is pass in the filter to the constructor of the <i>filterParameters</i> object.		
		/// 	For example, if you write <c>new SaYuqiOptionParameterBuilder(filter)</c> it will build a WHERE
        /// 	clause using the "greater than or equal to" SQL operator to the value for the fields in the filter
        /// 	that have properties set. 		
        ///     To use a different operator, simply pass that operator as the first parameter, such as 
        /// 	<c>new SaYuqiOptionParameterBuilder(FilterParameters.Operator.LessThan, filter)</c>.
		/// 	The filterParameters object will have a list of <see cref="IFilterParameter">FilterParameters</see> that are
		/// 	instances of the <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value)"/>
		///		constructor.
		///		There are also other constructors that you can use that are (<see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value, bool useLikeOperator)">useLikeOperator</see> or <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object value1, object value2)">open-ended where clause</see>).
		///		It is not recommended that you use these constructors if you are unsure of what you are building.
		///		If you are using the conjuctive constructors (those that take either an and-object or an or-object) then 
		///		by default you will get an AND boolean operator. If you want to use the or-operator then pass in the specified or-object.
		///		New instances of the <i>filterParameters</i> object can be retrieved from the <see cref="DataRepository">DataRepository</see>.
		///		It is recommended that you look at this object and see which methods are available.
		/// </remarks>
		/// <param name="parameters">The parameters.</param>
		/// <param name="sortColumns">The SortColumnCollection instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">OUT. The total number of rows in the DataSource.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public virtual TList<SaYuqiOption> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As with the non-paged overload, sortColumns must not be null because ToString is
			// called on it before the search runs.
			return Find(parameters, sortColumns.ToString (), start, pageLength, out count);
		}

		/// <summary>
		///	Finds rows in the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	This method builds a <b>WHERE</b> clause.		
		/// 	Let's serviceer you have a <i>SaYuqiOptionFilter</i> that you want to use to build the WHERE clause from.
		/// 	What you need to do is pass in the filter to the constructor of the <i>filterParameters</i> object.		
		/// 	For example, if you write <c>new SaYuqiOptionParameterBuilder(filter)</c> it will build a WHERE
        /// 	clause using the "greater than or equal to" SQL operator to the value for the fields in the filter
        /// 	that have properties set. 		
        ///     To use a different operator, simply pass that operator as the first parameter, such as 
        /// 	<c>new SaYuqiOptionParameterBuilder(FilterParameters.Operator.LessThan, filter)</c>.
		/// 	The filterParameters object will have a list of <see cref="IFilterParameter">FilterParameters</see> that are
		/// 	instances of the <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value)"/>
		///		constructor.
		///		There are also other constructors that you can use that are (<see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object Value, bool useLikeOperator)">useLikeOperator</see> or <see cref="FilterParameter.FilterParameter(SqlDbType dataType, string column, Operator op, object value1, object value2)">open-ended where clause</see>).
		///		It is not recommended that you use these constructors if you are unsure of what you are building.
		///		If you are using the conjuctive constructors (those that take either an and-object or an or-object) then 
		///		by default you will get an AND boolean operator. If you want to use the or-operator then pass in the specified or-object.
		///		New instances of the <i>filterParameters</i> object can be retrieved from the <see cref="DataRepository">DataRepository</see>.
		///		It is recommended that you look at this object and see which methods are available.
		///</remarks>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The ORDER By clause. Sql-Syntax following the term "Order By" without including the ORDER BY terms.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">OUT. The total number of rows in the DataSource.</param>
		/// <returns>A <see cref="SaYuqiOption"/> object.</returns>
		public virtual TList<SaYuqiOption> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaYuqiOption> entityList = null;
			
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaYuqiOptionProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{			
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;			
		}	
		#endregion
		
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Inserts a <c>SaYuqiOption</c> instance into the data source.
		/// </summary>
		/// <param name="entity"><c>SaYuqiOption</c> instance.</param>
		/// <returns>true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaYuqiOption entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException straight to the caller, without passing through the
			// exception policy and without a rollback.
			if (!entity.IsValid)
			{
				// Unlike the failures in the try block, this exception is always thrown, whatever
				// the exception policy says.
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}

			// Save data to the datasource
			bool retVal = false;
			
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// This must be read before ValidateOrCreateTransaction runs, because after that
				// call a transaction may exist even if none existed on entry, and the commit check
				// below would then never fire.
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
                retVal = provider.SaYuqiOptionProvider.Insert(transactionManager, entity);
				// The commit happens only when this call opened the transaction itself; if a
				// caller's transaction was already present, committing stays with that caller so
				// several service calls can form one unit of work.
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaYuqiOption> Insert(TList<SaYuqiOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validity is checked for the whole collection at once; one invalid entity rejects the
			// batch before anything is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaYuqiOption>(entityCollection));
			}

			// Save data to the datasource
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				provider.SaYuqiOptionProvider.Insert(transactionManager, entityCollection);

				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance passed in is returned; it is returned even when a
			// failure was swallowed by the policy, so the return value does not prove the insert
			// took place.
			return entityCollection;
		}
		#endregion

		#region Update

		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity"><c>SaYuqiOption</c> instance.</param>
		/// <returns>true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaYuqiOption entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}

			bool returnResult = false;
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);

				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
                returnResult = provider.SaYuqiOptionProvider.Update(transactionManager, entity);				

				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}

		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaYuqiOption> Update(TList<SaYuqiOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaYuqiOption>(entityCollection));
			}

			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				provider.SaYuqiOptionProvider.Update(transactionManager, entityCollection);				

				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion
		
		#region Save

		/// <summary>
		/// Saves the specified target.
		/// </summary>
		/// <param name="entity"><c>SaYuqiOption</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaYuqiOption Save(SaYuqiOption entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}

			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);

				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
                // Save leaves the choice between insert and update to the provider; the same
                // entity instance is returned, so any values the provider sets on it are visible
                // to the caller.
                provider.SaYuqiOptionProvider.Save(transactionManager, entity);				

				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}

		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaYuqiOption> Save(TList<SaYuqiOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaYuqiOption>(entityCollection));
			}

			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				provider.SaYuqiOptionProvider.Save(transactionManager, entityCollection);				

				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion
	
		#region Delete

        /// <summary>
        /// Deletes a <see cref="SaYuqiOption"/> instance from the data source.
        /// </summary>
		/// <param name="entity"><c>SaYuqiOption</c> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaYuqiOption entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires a valid entity, so a row whose in-memory values fail validation
			// cannot be deleted through this overload; Delete by key skips this check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool retVal = false;
			
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
                // retVal stays false both when the provider reports no row deleted and when a
                // failure is swallowed by the policy.
                retVal = provider.SaYuqiOptionProvider.Delete(transactionManager, entity);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaYuqiOption> Delete(TList<SaYuqiOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaYuqiOption>(entityCollection));
			}

			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				provider.SaYuqiOptionProvider.Delete(transactionManager, entityCollection);

				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a <see cref="SaYuqiOption"/> instance from the data source.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaYuqiOptionKey key)
		{
			// Deletes by key alone, so no entity validation runs on this path.
			return Delete(key.YoId);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="SaYuqiOption"/> instance from the data source.
		/// </summary>
		/// <param name="_yoId"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _yoId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;

			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				// This overload is called without _noTranByDefault, unlike most methods in this
				// class.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				retVal = provider.SaYuqiOptionProvider.Delete(transactionManager, _yoId);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
				
		#endregion Delete
		
		#region DeepLoad By Index(s)
		
		#region DeepLoadByYoId

        /// <summary>
        /// Generic DeepLoad for a custom type list using specific parameters.
        /// </summary>
        /// <param name="_yoId">A <see cref="System.Int32"/> instance that refers to unique identifier for the object.</param>
        /// <param name="deep">Deep or Shallow Load</param>
        /// <param name="deepLoadType">Type of deep load.</param>
        /// <param name="childTypes">The Type array for childtypes to load separated by commas.</param>
        /// <returns>An instance of Tlist that contains the entities that were retrieved.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaYuqiOption DeepLoadByYoId(System.Int32 _yoId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepLoadByYoId");
			
			// This value is read but not used below.
			bool hadTransaction = ConnectionScope.Current.HasTransaction;

			// GetByYoId and DeepLoad each check authorization and join or open the transaction on
			// their own, so this is two separate calls rather than one guarded unit.
			SaYuqiOption retObj = GetByYoId( _yoId);
			// A missing row yields null, and DeepLoad is skipped so no child loading is attempted
			// on a null entity.
			if (retObj != null)
			{
				DeepLoad(retObj, deep, deepLoadType, childTypes);
			}
			
			return retObj;
        }

		#endregion DeepLoadByYoId

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object.
        /// </summary>
        /// <param name="entity"><see cref="SaYuqiOption"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaYuqiOption entity)
		{
			// With deep false and no child types, only the entity's immediate related objects are
			// loaded, not the whole graph.
			DeepLoad(entity, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object.
        /// </summary>
        /// <param name="entity"><see cref="SaYuqiOption"/> instance.</param>
        /// <param name="deep">Indicates wheter to retrieve the whole object graph or not.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaYuqiOption entity, bool deep)
		{
			DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
        /// <param name="entity"><see cref="SaYuqiOption"/> instance.</param>
		/// <param name="deep">Indicates wheter to retrieve the whole object graph or not.</param>
		/// <param name="deepLoadType">A value of the <see cref="DeepLoadType"/> specifying what <i>Include</i> or <i>Exclude</i> from the entity.</param>
		/// <param name="childTypes">Only used when <see cref="DeepLoadType.Exclude"/> is specified. Specifies what <see cref="IEntity"/> types to <b>Exclude</b> from the deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaYuqiOption entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				provider.SaYuqiOptionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
        /// <summary>
        /// Deep Loads the <see cref="TList{IEntity}"/> collection of objects. 
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{IEntity}"/> collection of objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaYuqiOption> entityCollection)
		{
			DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object.
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{IEntity}"/> collection of objects.</param>
        /// <param name="deep">Indicates wheter to retrieve the whole object graph or not.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaYuqiOption> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
        /// <param name="entityCollection"><see cref="TList{IEntity}"/> collection of objects.</param>
		/// <param name="deep">Indicates wheter to retrieve the whole object graph or not.</param>
		/// <param name="deepLoadType">A value of the <see cref="DeepLoadType"/> specifying what <i>Include</i> or <i>Exclude</i> from the entity.</param>
		/// <param name="childTypes">Only used when <see cref="DeepLoadType.Exclude"/> is specified. Specifies what <see cref="IEntity"/> types to <b>Exclude</b> from the deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaYuqiOption> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				provider.SaYuqiOptionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion
		
		#region DeepSave

		/// <summary>
		/// Saves the <see cref="SaYuqiOption"/> and Collections.
		/// </summary>
		/// <remarks>within a <see cref="TransactionManager"/>.</remarks>
		/// <param name="entity"><c>SaYuqiOption</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaYuqiOption entity)
		{
			// IncludeChildren with an empty type list saves the entity together with all its child
			// collections.
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves the <see cref="SaYuqiOption"/> Properties and Collections.
		/// </summary>
		/// <remarks>within a <see cref="TransactionManager"/>.</remarks>
		/// <param name="entity"><c>SaYuqiOption</c> instance.</param>
		/// <param name="deepSaveType">A value of the <see cref="DeepSaveType"/> specifying what <i>Include</i> or <i>Exclude</i> from the entity.</param>
		/// <param name="childTypes">Only used when <see cref="DeepSaveType.Exclude"/> is specified. Specifies what <see cref="IEntity"/> types to <b>Exclude</b> from the deep save.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaYuqiOption entity, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception carries no error text from the
				// entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool retVal = false;
			
			bool hadTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				// Deep save covers the entity and its children, so all writes go through one
				// transaction, and if that transaction was opened here it is committed only after
				// every child write succeeds.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				retVal = provider.SaYuqiOptionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Deep Saves the <see cref="SaYuqiOption"/> collection
		/// </summary>
		/// <remarks>within a <see cref="TransactionManager"/>.</remarks>
		/// <param name="entityCollection">A collection of SaYuqiOption instances.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaYuqiOption> entityCollection)
		{
			return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="SaYuqiOption"/> collection.
		/// </summary>
		/// <remarks>within a <see cref="TransactionManager"/>.</remarks>
		/// <param name="entityCollection">A collection of SaYuqiOption instances.</param>
		/// <param name="deepSaveType">A value of the <see cref="DeepSaveType"/> specifying what <i>Include</i> or <i>Exclude</i> from the entity.</param>
		/// <param name="childTypes">Only used when <see cref="DeepSaveType.Exclude"/> is specified. Specifies what <see cref="IEntity"/> types to <b>Exclude</b> from the deep save.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaYuqiOption> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retVal = false;

			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				// The whole collection and its children are saved in one transaction; a failure
				// part way rolls back every write made by this call when it owns the transaction.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;

				retVal = provider.SaYuqiOptionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// roll back the transaction if it is still available
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, _layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}		
		
		#endregion
		
		#region Private Members
		
		/// <summary>
		/// One security context is shared by every instance of the service because the field is
		/// static; each public method checks an operation name against it before touching data.
		/// </summary>
		private static SecurityContext<SaYuqiOption> _securityContext = new SecurityContext<SaYuqiOption>();
		/// <summary>
		/// Every catch block passes failures to this exception policy, and the policy decides
		/// whether the original exception is rethrown or swallowed; when it is swallowed the method
		/// returns its default result (null, false, or the unchanged input collection), so callers
		/// cannot tell a failure from an empty or unsuccessful result.
		/// </summary>
		private static readonly string _layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; the delete-by-id and deep save
		/// methods call the overload without it, so changing this value does not change how those
		/// methods open their transaction.
		/// </summary>
		private static readonly bool _noTranByDefault = false;

		#endregion

	}
	
} // end namespace
