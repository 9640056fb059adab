using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	///		The base Service class abstracts the data tier to the business logic.  It provides programmatic access to 
	///		this entity's data source through custom, auto-generated, and native methods.  It inherits from 
	///		the ServiceBase class.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SaQuestionItemsServiceBase : ServiceBase<SaQuestionItems, SaQuestionItemsKey>
	{	
		#region Factory methods

		/// <summary>
		/// Creates a new <see cref="SaQuestionItems"/> instance.
		/// </summary>
		/// <param name="_questionId">调查问卷/答题卡ID</param>
		/// <param name="_qiName">问题名称</param>
		/// <param name="_qiSortId">排序号</param>
		/// <param name="_qiIsExtendedItem">是否允许填写其他项</param>
		/// <param name="_projectId">项目ID</param>
		/// <param name="_qDimensionNum">问题默认维度-1调查问卷,2问答卡</param>
		/// <returns></returns>
		public static SaQuestionItems CreateSaQuestionItems(System.Int32? _questionId, System.String _qiName, System.Int32 _qiSortId, System.Int32 _qiIsExtendedItem, System.Int32? _projectId, System.Int32 _qDimensionNum)
		{
			// QiId is not set here, so the new instance carries no key until the data tier assigns
			// one on insert.
			SaQuestionItems newSaQuestionItems = new SaQuestionItems();
			newSaQuestionItems.QuestionId = _questionId;
			newSaQuestionItems.QiName = _qiName;
			newSaQuestionItems.QiSortId = _qiSortId;
			newSaQuestionItems.QiIsExtendedItem = _qiIsExtendedItem;
			newSaQuestionItems.ProjectId = _projectId;
			newSaQuestionItems.QDimensionNum = _qDimensionNum;
			return newSaQuestionItems;
		}

		#endregion Factory methods
		
		#region SecurityContext
	
		/// <summary>
		/// This one instance is static and shared by every service instance and every caller, so
		/// each IsAuthorized check below goes through the same context.
		/// </summary>
		private static SecurityContext<SaQuestionItems> securityContext = new SecurityContext<SaQuestionItems>();

		/// <summary>
		///	This propety provides support of the web service context.
		/// </summary>	
		public static SecurityContext<SaQuestionItems> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion
		
		#region Layer Exception Policy Name
	
		/// <summary>
		/// This name is passed to DomainUtil.HandleException on every failure in this class. It has
		/// to match an exception policy in the Enterprise Library Exception Handling configuration,
		/// or no configured policy applies to these errors.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
	
		#endregion

		#region Zero Argument Constructor
		
		/// <summary>
		///     Initializes a new instance of the <see cref="SaQuestionItemsServiceBase"/> class.
		/// </summary>		
		public SaQuestionItemsServiceBase()
		{
		}
		
		#endregion
		
		#region Transactions variable
        /// <summary>
        ///		Indicates if all methods will executes with no transaction by default.
        /// </summary>
        private static readonly bool noTranByDefault = false;
		#endregion
		
		#region GetByQuestionId
		
		/// <summary>			
		///		Retrieve a <see cref="SaQuestionItems"/> item.
		/// </summary>
		/// <param name="_questionId">调查问卷/答题卡ID</param>
		/// <returns>Returns a SaQuestionItems item.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaQuestionItems> GetByQuestionId(System.Int32? _questionId)
		{
		
			// Authorization runs before any connection or transaction is touched. A refusal
			// therefore leaves nothing to roll back, and it is not routed through the exception
			// policy.
			SecurityContext.IsAuthorized("GetByQuestionId");
			TList<SaQuestionItems> tempEntityList = null;			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;

			try
			{
				// noTranByDefault is false, so a transaction is requested here unless the
				// ConnectionScope already holds one. This read never commits; it rolls back only
				// when it fails.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// The provider result is wrapped in a new TList, so the caller receives a TList
				// even when the provider returns another collection type.
				tempEntityList = new TList<SaQuestionItems>(currentProcider.SaQuestionItemsProvider.GetByQuestionId(transactionManager, _questionId));
				
				return tempEntityList;
			}
			catch(Exception ex)
			{
				// The rollback runs before the policy is consulted. An open transaction is undone
				// whether or not the exception is rethrown.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// The exception is rethrown only when the policy handler returns true. Otherwise
				// execution falls through to the return below, and the caller gets null with no
				// sign of the failure.
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// This is reached only when the exception was swallowed. tempEntityList is still null
			// at that point.
			return tempEntityList;
		}
		
		/// <summary>			
		///		Retrieve a <see cref="SaQuestionItems"/> item.
		/// </summary>
		/// <param name="_questionId">调查问卷/答题卡ID</param>
		/// <param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>	
		/// <remarks>
		/// Operators must be capitalized (OR, AND). Finds items where
		/// BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:
		/// <code>
		/// int pageIndex = 0;
		/// int pageSize  = 0;
		/// int totalCount = 0;
		/// CustomerSqlDataSource ds = new CustomerSqlDataSource();
		/// WhereClause wc = new WhereClause();
		/// wc.Parameters.Add(new ComparisonParameter(CustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.StartsWith, ComparisonParameter.SqlParameterCondition.OR, "@"));
		/// wc.Parameters.Add(new ComparisonParameter(CustomerColumn.ShipperID, "3", SqlParameterOperator.Equals, ComparisonParameter.SqlParameterCondition.OR, "@"));
		/// TList&lt;Customer&gt; category = ds.GetByQuestionId(pageIndex, pageSize, out totalCount);
		/// </code>
		/// </remarks>
		/// <returns>Returns a SaQuestionItems item.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaQuestionItems> GetByQuestionId(System.Int32? _questionId, int start, int pageLength, out int totalCount)
		{
			// Authorization uses the same operation name as the unpaged overload, so one
			// permission entry covers both.
			SecurityContext.IsAuthorized("GetByQuestionId");
			// totalCount is set before the try block so the out parameter is always assigned, even
			// when the exception is swallowed. A value of -1 tells the caller that no count was
			// obtained.
			totalCount = -1;
			TList<SaQuestionItems> tempEntityList = null;			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// start and pageLength go to the provider unchanged, and the provider fills
				// totalCount. If the call throws, totalCount stays at -1.
				tempEntityList = new TList<SaQuestionItems>(currentProcider.SaQuestionItemsProvider.GetByQuestionId(transactionManager, _questionId, start, pageLength, out totalCount));
				return tempEntityList;
			}
			catch(Exception ex)
			{
				// Same rollback-then-policy order as every other method in this class.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// Reached only after a swallowed exception. The result is null and totalCount is -1.
			return tempEntityList;
		}
		#endregion GetByQuestionId
		
		#region Get By Index Functions
		
		#region GetByQiId
		
		/// <summary>
		///		Retrieves a row from the database table
		///		using the supplied Pk values.
		///	</summary>	
		/// <param name="key">The SaQuestionItemsKey key structure.</param>		
		/// <returns>A SaQuestionItems class object. Returns a null object if not found..</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaQuestionItems Get(SaQuestionItemsKey key)
		{
			// The key is reduced to its QiId, so this goes through the same authorization name
			// ("GetByQiId") and the same error handling as a direct lookup.
			return GetByQiId(key.QiId);
		}
		
		/// <summary>
		/// 	Find rows in the database by supplied value from the CUIndex60 index of the
		/// 	sa_question_items table.
		/// </summary>	
		/// <returns>
		///		Returns an instance of the <see cref="SaQuestionItems"/> class.
		///	</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaQuestionItems GetByQiId(System.Int32 _qiId)
		{
			// Authorization is checked before the lookup, so a caller without "GetByQiId" rights
			// gets no data, including when the row does not exist.
			SecurityContext.IsAuthorized("GetByQiId");
			
			SaQuestionItems tempEntity = null;			
			TransactionManager transactionManager = null ;

			NetTiersProvider currentProcider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// The provider returns null when no row matches. That null is passed straight
				// through, so callers have to handle it.
				tempEntity = currentProcider.SaQuestionItemsProvider.GetByQiId(transactionManager, _qiId);
				return tempEntity;
			}
			catch(Exception ex)
			{
				// A failed lookup rolls back any open transaction, including one the caller opened
				// through ConnectionScope.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// Reached only when the policy swallows the exception. The result is null, which is
			// the same value as "not found", so a caller cannot tell the two cases apart.
			return tempEntity;
		}
	
		/// <summary>			
		///		Retrieve a <see cref="SaQuestionItems"/> item.
		/// </summary>		
		/// <param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>	
		/// <remarks>
		/// Operators must be capitalized (OR, AND). Finds items where
		/// BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:
		/// <code>
		/// int pageIndex = 0;
		/// int pageSize  = 0;
		/// int totalCount = 0;
		/// CustomerSqlDataSource ds = new CustomerSqlDataSource();
		/// WhereClause wc = new WhereClause();
		/// wc.Parameters.Add(new ComparisonParameter(CustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.StartsWith, ComparisonParameter.SqlParameterCondition.OR, "@"));
		/// wc.Parameters.Add(new ComparisonParameter(CustomerColumn.ShipperID, "3", SqlParameterOperator.Equals, ComparisonParameter.SqlParameterCondition.OR, "@"));
		/// TList&lt;Customer&gt; Customers = ds.GetByQiId(pageIndex, pageSize, out totalCount);
		/// </code>
		/// </remarks>
		/// <returns>Returns a SaQuestionItems item.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaQuestionItems GetByQiId(System.Int32 _qiId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByQiId");
			// totalCount is preset to -1 so it is assigned on every path out of this method.
			totalCount = -1;
			SaQuestionItems tempEntity = null;			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// This overload takes paging arguments but still returns a single entity. The
				// arguments and the count are passed to the provider as given.
				tempEntity = currentProcider.SaQuestionItemsProvider.GetByQiId(transactionManager, _qiId, start, pageLength, out totalCount);
				return tempEntity;
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			return tempEntity;
		}
		#endregion GetByQiId

		#endregion "Get By Index Functions"
	
		#region Custom - Get By Index Functions
		#endregion
		
		#region GetAll
		
		/// <summary>
		///	Retrieves all rows from the associated table.  Use this method with caution as
		///	it could potentially return an extremely large amount of items - potentially
		///	degrading the performance of your application.
		///	</summary>
		/// <returns>Returns a typed collection of SaQuestionItems objects.
		///	<remarks>
		///	</remarks>
		public override TList<SaQuestionItems> GetAll() 
		{
			// Only callers authorized for "GetAll" reach the unfiltered table read.
			SecurityContext.IsAuthorized("GetAll");
			
			// The list starts out empty rather than null, so a swallowed failure returns an empty
			// list. Unlike the Find methods, that result is indistinguishable from an empty table.
			TList<SaQuestionItems> tempEntityList = new TList<SaQuestionItems>();
			TransactionManager transactionManager = null; 
			NetTiersProvider currentProcider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// The whole table is read in one call, with no limit on the number of rows.
				tempEntityList = currentProcider.SaQuestionItemsProvider.GetAll(transactionManager);							
				return tempEntityList;
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// This runs only after a swallowed exception, and the result is the empty list created
			// above.
			return tempEntityList;
		}
		
		
		/// <summary>
		///	Retrieves all rows from the associated table.  Use this method with caution as
		///	it could potentially return an extremely large amount of items - potentially
		///	degrading the performance of your application.
		///	</summary>
		///	<param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>	
		/// <returns>Returns a typed collection of SaQuestionItems objects.
		///	<remarks>
		///	</remarks>
		public virtual TList<SaQuestionItems> GetAll(int start, int pageLength, out int totalCount) 
		{
			SecurityContext.IsAuthorized("GetAll");
			// totalCount stays at -1 if the provider call throws, while the returned list is
			// empty.
			totalCount = -1;
			TList<SaQuestionItems> tempEntityList = new TList<SaQuestionItems>();
			TransactionManager transactionManager = null; 
			NetTiersProvider currentProcider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// The provider's list replaces the empty placeholder only when the call succeeds.
				tempEntityList = currentProcider.SaQuestionItemsProvider.GetAll(transactionManager, start, pageLength, out totalCount);				
				return tempEntityList;
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			return tempEntityList;
		}
		
		
		#endregion GetAll

		#region Paged - GetPaged Methods
		
		/// <summary>
		/// 	Retrieves a page of rows from the database.
		///		This method defaults to executing with no Transaction scope.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND). Finds items where
		/// CustomerId starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:
		/// <code>
		///  int totalCount = 0;
		///  string whereClause = "ProductId=" + productId.ToString() + " And BatchId=" + batchId.ToString();
		///  TList&lt;Comments&gt; customerCollection = DataRepository.CustomerProvider.GetPaged(whereClause, null, 0, 100, out totalCount);
		/// </code>
		/// </remarks>	
		/// <returns>An array list of <see cref="QuariDex.Entities.SaQuestionItems"/> class objects.</returns>
		public virtual TList<SaQuestionItems> GetPaged(out int totalCount)
		{
			// A start of 0 with a page length of int.MaxValue in effect asks for every row,
			// unfiltered and unsorted, while still getting the total count back.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	Retrieves a page of rows from the database.
		///		This method defaults to executing with no Transaction scope.
		/// </summary>
		///	<param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>	
		/// <remarks>
		/// Operators must be capitalized (OR, AND). Finds items where
		/// BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:
		/// <code>
		/// int totalCount = 0;
		/// TList&lt;Customer&gt; Customers = DataRepository.CustomerProvider.GetPaged(0, 100, out totalCount);
		/// </code>
		/// </remarks>		
		/// <returns>An array list of <see cref="QuariDex.Entities.SaQuestionItems"/> class objects.</returns>
		public virtual TList<SaQuestionItems> GetPaged(int start, int pageLength, out int totalCount)
		{
			// The where clause and order-by are passed as null, so this pages over the whole table
			// in whatever order the database returns.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Retrieves a page of rows from the database.
		///		This method defaults to executing with no Transaction scope.
		/// </summary>
		///	<param name="whereClause"> 
		///		Specifies the condition for the SELECT statement returned.
		/// </param>
		///	<param name="orderBy">
		///		Specifies the sort criteria for the rows in the result set and
		///		the sort order used for each column. If you do not specify an ORDER BY clause,
		///		the order of the rows in the result set is undefined, unless the database
		///		supports autmatic sorting for the executed query.
		///	</param>
		///	<param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>	
		/// <remarks>	
		/// Retrieves a page of rows from the database.
		/// </remarks>
		/// <remarks>
		/// Operators must be capitalized (OR, AND). Finds items where
		/// BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:
		/// <code>
		/// int totalCount = 0;
		/// TList&lt;Customer&gt; Customers = DataRepository.CustomerProvider.GetPaged(null, null, 0, 100, out totalCount);
		/// </code>
		/// </remarks>		
		/// <returns>An array list of <see cref="QuariDex.Entities.SaQuestionItems"/> class objects.</returns>
		public override TList<SaQuestionItems> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// All of the GetPaged overloads end here, so this single "GetPaged" check guards all
			// of them, and GetTotalItems as well.
			SecurityContext.IsAuthorized("GetPaged");
			// The count is -1 until the provider sets it. It stays -1 when an exception is
			// swallowed.
			totalCount = -1;
			// A swallowed failure returns this empty list, not null.
			TList<SaQuestionItems> tempEntityList = new TList<SaQuestionItems>();
			TransactionManager transactionManager = null; 
			NetTiersProvider currentProcider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed to the provider as given. This layer does not
				// inspect or rewrite them.
				tempEntityList = currentProcider.SaQuestionItemsProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
				return tempEntityList;
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// Reached only after a swallowed exception, returning the empty list with totalCount
			// at -1.
			return tempEntityList;
		}
		
		/// <summary>
		/// 	Retrieves the total count of items without actually returning any rows.
		///		This method defaults to executing with no Transaction scope.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The count is obtained by running a full paged read (start 0, int.MaxValue rows) and
			// discarding the rows. Every matching row is still fetched.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// The same value is both returned and written to the out parameter. It is -1 if the
			// read failed and the failure was swallowed.
			return totalCount;
		}
				

		#endregion Paged - GetPaged Methods

		#region Find methods
		
		/// <summary>			
		/// 	Returns a collection of <see cref="SaQuestionItems"/> objects.
		///		This method defaults to executing with no Transaction scope.
		///	</summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaQuestionItems"/> objects.</returns>
		/// <remarks>
		///	<para>The results are not paged, and the entire result set is returned every time the query is executed.  For better performance, use GetPaged() and specify paging options.</para>
		/// <para>This method is equivalent to the generated Find method - which returns result sets with paging capability.</para>
		///		<code>
		///		 	TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.GetPaged(filterString, orderByClause, 0, 100, out count);
		///		</code>
		///	<para>Operators must be capitalized (OR, AND). Finds items where
		/// 	BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are not used:</para>
		/// <code>
		///		TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find("BuyerID like 'ALFKI%' OR ShipperID = 3");
		/// </code>
		/// </remarks>
		public virtual TList<SaQuestionItems> Find(string whereClause)
		{
			// All Find overloads check the same "Find" operation name.
			SecurityContext.IsAuthorized("Find");
			
			// The list starts as null, unlike GetAll and GetPaged, so a swallowed failure here
			// returns null rather than an empty list.
			TList<SaQuestionItems> tempList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// The where clause string is passed to the provider as given.
				tempList = currentProcider.SaQuestionItemsProvider.Find(transactionManager, whereClause);
				return tempList;
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// Returns null only when the exception was swallowed.
			return tempList;
		}
		
		
		/// <summary>			
		/// 	Returns a collection of <see cref="SaQuestionItems"/> objects.
		///		This method defaults to executing with no Transaction scope.
		///	</summary>
		///	<param name="whereClause">The WHERE clause of the SQL statement.</param>
		///	<param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaQuestionItems"/> objects.</returns>
		/// <remarks>
		///	<para>The results are not paged, and the entire result set is returned every time the query is executed.  For better performance, use GetPaged() and specify paging options.</para>
		/// <para>This method is equivalent to the generated Find method - which returns result sets with paging capability.</para>
		///		<code>
		///		 	TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.GetPaged(filterString, orderByClause, 0, 100, out count);
		///		</code>
		///	<para>Operators must be capitalized (OR, AND). Finds items where
		/// 	BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are not used:</para>
		/// <code>
		///		TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find("BuyerID like 'ALFKI%' OR ShipperID = 3");
		/// </code>
		/// </remarks>
		public override TList<SaQuestionItems> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// totalCount is assigned before the try block so the out parameter always has a value.
			// It is -1 when no count came back.
			totalCount = -1;
			TList<SaQuestionItems> tempList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// The provider sets totalCount on success.
				tempList = currentProcider.SaQuestionItemsProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
				return tempList;
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// A swallowed failure returns null with totalCount at -1.
			return tempList;
		}

		/// <summary>	
		/// 	Returns a collection of <see cref="SaQuestionItems"/> objects.
		///		This method defaults to executing with no Transaction scope.
		///	</summary>
		/// <param name="parameters">The rules to appended to the WHERE clause of the SQL statement.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaQuestionItems"/> objects.</returns>
		/// <remarks>
		/// These parameters are used for a type-safe way to generate WHERE clauses. The following code illustrates by example:
		/// <code>
		///		// My Parameters object
		///		IFilterParameterCollection parameters = ParametersFactory.CreateFilterParametersForCustomer();	// This object is generated by the DataFactoryGenerator
		/// 
		///		// Adding a new parameter based on the BuyerId property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.LIKE, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		// Adding a new parameter based on the ShipperID property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.ShipperID, "3", SqlParameterOperator.EqualsOperator, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		
		///		TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters);
		///	</code>
		/// 
		/// <para>The results are not paged, and the entire result set is returned every time the query is executed.  For better performance, use GetPaged() and specify paging options.</para>
		/// <para>This method is equivalent to the generated Find method - which returns result sets with paging capability.</para>
		///		<code>
		///			  TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters, null, 0, 100, out count);
		///		</code>
		///	<para>Operators must be capitalized (OR, AND). Finds items where
		///		BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:</para>
		/// <code>
		///		int pageIndex = 0;
		///		int pageSize  = 0;
		///		int totalCount = 0;
		///		CustomerSqlDataSource ds = new CustomerSqlDataSource();
		///		WhereClause wc = new WhereClause();
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.StartsWith, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.ShipperID, "3", SqlParameterOperator.Equals, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		TList&lt;Customer&gt; productCollection = ds.GetByQiId(pageIndex, pageSize, out totalCount);
		/// </code>
		/// </remarks>
		public virtual TList<SaQuestionItems> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the Find(IFilterParameterCollection, string) overload.
			// Without it a bare null would be ambiguous with the ISortColumnCollection overload
			// and would not compile.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///		 Returns a collection of <see cref="SaQuestionItems"/> objects.
		///		This method defaults to executing with no Transaction scope.
		///	</summary>
		/// <param name="sortColumns">Specifies the sort criteria and the sort order used for each column. Example: ShipName ASC, City DESC.</param>
		/// <param name="parameters">The rules to appended to the WHERE clause of the SQL statement.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaQuestionItems"/> objects.</returns>
		/// <remarks>
		/// These parameters are used for a type-safe way to generate WHERE clauses. The following code illustrates by example:
		/// <code>
		///		// My Parameters object
		///		IFilterParameterCollection parameters = ParametersFactory.CreateFilterParametersForCustomer();	// This object is generated by the DataFactoryGenerator
		/// 
		///		// Adding a new parameter based on the BuyerId property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.LIKE, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		// Adding a new parameter based on the ShipperID property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.ShipperID, "3", SqlParameterOperator.EqualsOperator, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		
		///		TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters);
		///	</code>
		/// 
		/// <para>The results are not paged, and the entire result set is returned every time the query is executed.  For better performance, 
		/// 
		/// use GetPaged() and specify paging options.</para>
		/// <para>This method is equivalent to the generated Find method - which returns result sets with paging capability.</para>
		///		<code>
		///			  TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters, null, 0, 100, out count);
		///		</code>
		///	<para>Operators must be capitalized (OR, AND). Finds items where
		///		BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:</para>
		/// <code>
		///		int pageIndex = 0;
		///		int pageSize  = 0;
		///		int totalCount = 0;
		///		CustomerSqlDataSource ds = new CustomerSqlDataSource();
		///		WhereClause wc = new WhereClause();
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.StartsWith, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.ShipperID, "3", SqlParameterOperator.Equals, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		TList&lt;Customer&gt; productCollection = ds.GetByQiId(pageIndex, pageSize, out totalCount);
		/// </code>
		/// </remarks>
		public virtual TList<SaQuestionItems> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns.ToString() runs before any authorization check, so a null sortColumns
			// throws NullReferenceException here without reaching the exception policy.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// 	Returns a collection of <see cref="SaQuestionItems"/> objects.
		///		This method defaults to executing with no Transaction scope.
		///	</summary>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set and the sort order used for each column. If you do not specify an ORDER BY clause, 
		/// 	the order of the rows in the result set is undefined, unless the database supports automatic sorting for the executed query.</param>
		/// <param name="parameters">The rules to appended to the WHERE clause of the SQL statement.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaQuestionItems"/> objects.</returns>
		/// <remarks>
		/// These parameters are used for a type-safe way to generate WHERE clauses. The following code illustrates by example:
		/// <code>
		///		// My Parameters object
		///		IFilterParameterCollection parameters = ParametersFactory.CreateFilterParametersForCustomer();	// This object is generated by the DataFactoryGenerator
		/// 
		///		// Adding a new parameter based on the BuyerId property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.LIKE, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		// Adding a new parameter based on the ShipperID property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.ShipperID, "3", SqlParameterOperator.EqualsOperator, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		
		///		TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters);
		///	</code>
		/// 
		/// <para>The results are not paged, and the entire result set is returned every time the query is executed.  For better performance, use GetPaged() and specify paging options.</para>
		/// <para>This method is equivalent to the generated Find method - which returns result sets with paging capability.</para>
		///		<code>
		///			  TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters, null, 0, 100, out count);
		///		</code>
		///	<para>Operators must be capitalized (OR, AND). Finds items where
		///		BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:</para>
		/// <code>
		///		int pageIndex = 0;
		///		int pageSize  = 0;
		///		int totalCount = 0;
		///		CustomerSqlDataSource ds = new CustomerSqlDataSource();
		///		WhereClause wc = new WhereClause();
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.StartsWith, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.ShipperID, "3", SqlParameterOperator.Equals, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		TList&lt;Customer&gt; productCollection = ds.GetByQiId(pageIndex, pageSize, out totalCount);
		/// </code>
		/// </remarks>
		public virtual TList<SaQuestionItems> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// This is the single non-paged endpoint for the parameter-collection Find overloads,
			// so the authorization check lives here.
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			// The result stays null if the provider throws and the policy swallows the exception.
			TList<SaQuestionItems> tempList = null;
			NetTiersProvider currentProcider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// A null orderBy is passed through as is, and the row order is then left to the
				// database.
				tempList = currentProcider.SaQuestionItemsProvider.Find(transactionManager, parameters, orderBy);
				return tempList;
			}
			catch(Exception ex)
			{
				// Same rollback-then-policy handling as the other reads.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			return tempList;
		}	
		
        /// <summary>	
		///		 Returns a collection of <see cref="SaQuestionItems"/> objects.
		///		This method defaults to executing with no Transaction scope.
		///	</summary>
		/// <param name="parameters">The rules to appended to the WHERE clause of the SQL statement.</param>
		///	<param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>
		/// <param name="sortColumns">Specifies the sort criteria and the sort order used for each column. Example: ShipName ASC, City DESC.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaQuestionItems"/> objects.</returns>
		/// <remarks>
		/// These parameters are used for a type-safe way to generate WHERE clauses. The following code illustrates by example:
		/// <code>
		///		// My Parameters object
		///		IFilterParameterCollection parameters = ParametersFactory.CreateFilterParametersForCustomer();	// This object is generated by the DataFactoryGenerator
		/// 
		///		// Adding a new parameter based on the BuyerId property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.LIKE, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		// Adding a new parameter based on the ShipperID property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.ShipperID, "3", SqlParameterOperator.EqualsOperator, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		
		///		TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters);
		///	</code>
		/// 
		/// <para>The results are not paged, and the entire result set is returned every time the query is executed.  For better performance, use GetPaged() and specify paging options.</para>
		/// <para>This method is equivalent to the generated Find method - which returns result sets with paging capability.</para>
		///		<code>
		///			  TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters, null, 0, 100, out count);
		///		</code>
		///	<para>Operators must be capitalized (OR, AND). Finds items where
		///		BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:</para>
		/// <code>
		///		int pageIndex = 0;
		///		int pageSize  = 0;
		///		int totalCount = 0;
		///		CustomerSqlDataSource ds = new CustomerSqlDataSource();
		///		WhereClause wc = new WhereClause();
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.StartsWith, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.ShipperID, "3", SqlParameterOperator.Equals, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		TList&lt;Customer&gt; productCollection = ds.GetByQiId(pageIndex, pageSize, out totalCount);
		/// </code>
		/// </remarks>
		public virtual TList<SaQuestionItems> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As in the non-paged overload, sortColumns is converted with ToString() before
			// authorization, so a null value throws NullReferenceException here.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// 	Returns a collection of <see cref="SaQuestionItems"/> objects.
		///		This method defaults to executing with no Transaction scope.
		///	</summary>
		///	<param name="parameters">The rules to appended to the WHERE clause of the SQL statement.</param>
		///	<param name="start">
		///		Row number at which to start reading.
		///	</param>
		///	<param name="pageLength">
		///		Number of rows to read.
		///	</param>
		///	<param name="count">
		///		The total number of items in the data source.
		/// </param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set and the sort order used for each column. If you do not specify an ORDER BY clause, 
		/// 	the order of the rows in the result set is undefined, unless the database supports automatic sorting for the executed query.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaQuestionItems"/> objects.</returns>
		/// <remarks>
		/// These parameters are used for a type-safe way to generate WHERE clauses. The following code illustrates by example:
		/// <code>
		///		// My Parameters object
		///		IFilterParameterCollection parameters = ParametersFactory.CreateFilterParametersForCustomer();	// This object is generated by the DataFactoryGenerator
		/// 
		///		// Adding a new parameter based on the BuyerId property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.LIKE, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		// Adding a new parameter based on the ShipperID property. Properties are named based on table column names.
		///		parameters.Add(ParametersFactory.CreateCustomerColumn.ShipperID, "3", SqlParameterOperator.EqualsOperator, ComparisonParameter.SqlParameterCondition.OR, "@");
		///		
		///		TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters);
		///	</code>
		/// 
		/// <para>The results are not paged, and the entire result set is returned every time the query is executed.  For better performance, 
		/// 
		/// use GetPaged() and specify paging options.</para>
		/// <para>This method is equivalent to the generated Find method - which returns result sets with paging capability.</para>
		///		<code>
		///			  TList&lt;Customer&gt; customerCollection = DataRepository.CustomerProvider.Find(parameters, null, 0, 100, out count);
		///		</code>
		///	<para>Operators must be capitalized (OR, AND). Finds items where
		///		BuyerID starts with ALFKI and ShipperID is equal to 3. In this example, SQL parameters are used:</para>
		/// <code>
		///		int pageIndex = 0;
		///		int pageSize  = 0;
		///		int totalCount = 0;
		///		CustomerSqlDataSource ds = new CustomerSqlDataSource();
		///		WhereClause wc = new WhereClause();
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.BuyerID, "ALFKI", SqlParameterOperator.StartsWith, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		wc.Parameters.Add(new ComparisonParameter(CustomerColumn.ShipperID, "3", SqlParameterOperator.Equals, ComparisonParameter.SqlParameterCondition.OR, "@"));
		///		TList&lt;Customer&gt; productCollection = ds.GetByQiId(pageIndex, pageSize, out totalCount);
		/// </code>
		/// </remarks>
		public virtual TList<SaQuestionItems> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count is preset to -1 so the out parameter is assigned on every path, including a
			// swallowed failure.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaQuestionItems> tempList = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				// The provider fills count on success. If it throws, count keeps the -1 sentinel.
				tempList = currentProcider.SaQuestionItemsProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
				return tempList;
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// Reached only after a swallowed exception. The result is null and count is -1.
			return tempList;
		}		
		#endregion Find methods
		
		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="SaQuestionItems"/> object into the database,
		///		using a <see cref="IDataReader"/> object that you provide.
		/// </summary>
		/// <param name="entity">The entity object is an instance of <see cref="QuariDex.Entities.SaQuestionItems"/>.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="EntityNotValidException">If the SaQuestionItems is not valid.</exception>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaQuestionItems entity)
		{
			// Authorization comes first, then validation, and both happen before any transaction
			// exists. Neither failure is routed through the exception policy, and neither leaves
			// anything to roll back.
			SecurityContext.IsAuthorized("Insert");
			
			// Rules are checked through IsValid before the database is touched. entity.Error
			// carries the messages into the exception. A null entity throws NullReferenceException
			// here.
			if (!entity.IsValid) throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
			
			bool ret = false;
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;	
			
			try
			{
				// This records whether a transaction already existed before this call. Only a
				// transaction created by this call is committed here; one that was already open
				// belongs to the caller, who decides whether to commit it.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				// Reads HasTransaction first and then creates the transaction. If the order were
				// reversed, the transaction created here would be mistaken for the caller's and
				// would never be committed.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProcider = ConnectionScope.Current.DataProvider;
				
				// The provider's return value becomes this method's result. A swallowed exception
				// leaves it false.
				ret = currentProcider.SaQuestionItemsProvider.Insert(transactionManager, entity);
				
				// Commit only when this call created the transaction and it is still open.
				// Committing a caller's transaction here would end its unit of work early.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// On failure any open transaction is rolled back, and that includes one the caller
				// opened.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			// The result is false either when the provider reported failure or when an exception
			// was swallowed.
			return ret;
		}

		/// <summary>
		/// 	Inserts multiple rows into the database table.
		/// </summary>
		/// <remarks>
		/// 	Calls the <see cref="Insert(SaQuestionItems)"/> method to insert and return new entities.
		/// </remarks>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaQuestionItems> Insert(TList<SaQuestionItems> entityCollection) 
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is validated up front, so one invalid item rejects the batch
			// before anything is written.
			if (!entityCollection.IsValid) 
			{
				// DomainUtil.GetErrorsFromList gathers the errors of every item into the single
				// exception message.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				// Same ownership rule as single Insert: the commit below happens only if this call
				// opened the transaction.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				
				// The whole batch runs in one transaction. A failure on any item rolls back every
				// row written by this call.
				currentProcider.SaQuestionItemsProvider.Insert(transactionManager, entityCollection);
				
				
				
				// Commit only when this call owns the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// When called inside an outer ConnectionScope transaction, this rollback also
				// undoes the caller's earlier work in that transaction.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			// The same collection object passed in is returned, whether or not the insert
			// succeeded. A swallowed failure cannot be detected from this return value.
			return entityCollection;
		}
		#endregion
		
		#region Update

		/// <summary>
		///		Updates an existing row in the database table.
		/// </summary>
		/// <param name="entity">The entity object is an instance of <see cref="QuariDex.Entities.SaQuestionItems"/>.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="EntityNotValidException">If the SaQuestionItems is not valid.</exception>
		/// <remarks>Updates an existing row in the database table</remarks>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaQuestionItems entity)
		{
			// Authorization and validation both come before the transaction, so a rejected entity
			// never opens one.
			SecurityContext.IsAuthorized("Update");
			
			// An invalid entity is rejected before any write. The exception carries entity.Error.
			if (!entity.IsValid) throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);
			

			bool ret = false;
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null ;

			try
			{
				// Captured before the transaction is created, so only a transaction started by
				// this call gets committed here.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				
				NetTiersProvider currentProcider = ConnectionScope.Current.DataProvider;
				
				// The provider's boolean becomes the result. It stays false when an exception is
				// swallowed.
				ret = currentProcider.SaQuestionItemsProvider.Update(transactionManager, entity);

				// A transaction that was already open is left uncommitted, because the caller owns
				// it.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// Rolls back any open transaction, whether this call created it or the caller did.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// false means either the provider reported no update or an exception was swallowed.
			return ret;
		}

		/// <summary>
		/// 	Updates multiple rows into the database table.
		/// </summary>
		/// <remarks>
		/// 	Calls the <see cref="Update(SaQuestionItems)"/> method to update and return new entities.
		/// </remarks>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaQuestionItems> Update(TList<SaQuestionItems> entityCollection) 
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid item rejects the whole batch before any row is updated.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				// Ownership is captured before the transaction is created, as in the other write
				// methods.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				
				// All updates share one transaction, so a failure rolls back every row updated by
				// this call.
				currentProcider.SaQuestionItemsProvider.Update(transactionManager, entityCollection);
				
				
				
				// Commit only when this call started the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			// The input collection is returned as is, including after a swallowed failure.
			return entityCollection;
		}
		#endregion
		
		#region Save

		/// <summary>
		/// 	Persists a entity object to the database by calling a INSERT (if EntityState.IsNew = true) or UPDATE (if EntityState.IsNew = false)
		/// </summary>
		/// <param name="entity">The entity object is an instance of <see cref="QuariDex.Entities.SaQuestionItems"/>.</param>
		/// <remarks>Based on the entity parameter EntityState property, the method will perform an INSERT or an UPDATE.</remarks>
		/// <returns>An Entity.</returns>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaQuestionItems Save(SaQuestionItems entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validation runs before the insert-or-update decision, so an invalid entity is
			// rejected whether it is new or existing.
			if (!entity.IsValid) throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);
			
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;
		
			try
			{
				// Ownership flag for the commit below, captured before the transaction is created.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider currentProcider = ConnectionScope.Current.DataProvider;
				// The provider chooses insert or update from the entity's state and writes back
				// into the same object. Its return value is not used.
				currentProcider.SaQuestionItemsProvider.Save(transactionManager, entity);
				
				// Commit only if this call opened the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// The same entity object is returned on success and after a swallowed failure, so the
			// return value does not signal success.
			return entity;
		}

		/// <summary>
		/// 	Persists multiple entity objects to the database.
		/// </summary>
		/// <remarks>
		/// 	Calls the <see cref="Save(SaQuestionItems)"/> method to insert and update entities.
		/// </remarks>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaQuestionItems> Save(TList<SaQuestionItems> entityCollection) 
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid) 
			{
				// One invalid item rejects the whole batch before any write.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				// Captured before the transaction is created so that a caller's transaction is
				// never committed here.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				
				// Every item is saved in the same transaction. One failure rolls back the whole
				// batch.
				currentProcider.SaQuestionItemsProvider.Save(transactionManager, entityCollection);
				
				
				
				// Commit only when this call owns the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			// The input collection is returned regardless of the outcome.
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the database table.
		/// </summary>
		/// <param name="entity">The entity object is an instance of <see cref="QuariDex.Entities.SaQuestionItems"/>.</param>
		/// <remarks>	Deletes based on the <see cref="IEntityId.EntityId"/> key field.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaQuestionItems entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires the entity to pass validation. An entity that fails its rules
			// cannot be deleted through this overload, even though only its key is needed to find
			// the row.
			if (!entity.IsValid) throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);
			
			bool ret = false;
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null ;

			try
			{
				// Ownership flag captured before the transaction is created, as in the other
				// writes.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				
				NetTiersProvider currentProcider = ConnectionScope.Current.DataProvider;
				
				// The provider's boolean becomes the result. A swallowed exception leaves it
				// false.
				ret = currentProcider.SaQuestionItemsProvider.Delete(transactionManager, entity);
				
				// Commit only when this call opened the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			// false means either nothing was deleted or an exception was swallowed.
			return ret;
		}

		/// <summary>
		/// 	Deletes multiple rows into the database table.
		/// </summary>
		/// <remarks>
		/// 	Calls the <see cref="Delete(SaQuestionItems)"/> method to delete entities.
		/// </remarks>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaQuestionItems> Delete(TList<SaQuestionItems> entityCollection) 
		{
			SecurityContext.IsAuthorized("Delete");
			
			// One invalid item stops the whole batch before anything is deleted.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				// Captured before creation, so a transaction already held in the ConnectionScope
				// is left for the caller to commit.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
				
				// All deletes run in one transaction. A failure restores every row deleted by this
				// call.
				currentProcider.SaQuestionItemsProvider.Delete(transactionManager, entityCollection);
				
				
				
				// Commit only when this call started the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			// The input collection is returned regardless of the outcome.
			return entityCollection;
		}
	
		/// <summary>
		/// 	Deletes a row from the database table.
		/// </summary>
		/// <remarks>
		///		Deletes based on the <see cref="IEntityKey{K}.EntityKey"/> key field.
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		public bool Delete(SaQuestionItemsKey key)
		{
			// The key is reduced to QiId. This path skips the IsValid check that
			// Delete(SaQuestionItems) applies.
			return Delete(key.QiId);
		}

		/// <summary>
		/// 	Deletes a row from the database table.
		/// </summary>
		/// <remarks>
		///		Deletes based on the <see cref="IEntityId.EntityId"/> key field.
		/// </remarks>
		/// <param name="_qiId">调查问卷/答题卡问题ID</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _qiId)
		{
			// There is no entity here to validate, so authorization is the only check before the
			// delete.
			SecurityContext.IsAuthorized("Delete");
			
			bool ret = false;
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null ;

			try
			{
				// Ownership flag captured before the transaction is created.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless ValidateOrCreateTransaction, not the noTranByDefault
				// overload, so whether a transaction is created follows that method's own default.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProcider = ConnectionScope.Current.DataProvider;
				// Deletes by key alone. The result is false when the provider reports no deletion.
				ret = currentProcider.SaQuestionItemsProvider.Delete(transactionManager, _qiId);
				
				// Commit only when this call opened the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// false also covers a swallowed exception.
			return ret;
		}
	
		#endregion
		
		#region DeepLoad methods

		#region DeepLoadByQiId
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_qiId">调查问卷/答题卡问题ID</param>
		/// <param name="deep">
		///		<para>Boolean. If true, all property collections that implements <see cref="IEntity" />
		///		are re-loaded from the database even if the property is already initialized.
		///		The default is false.</para>
		///	</param>
		///	<param name="deepLoadType">
		///		<para>Type <see cref="DeepLoadType" />. Enumeration to include or exclude 
		///		types during a deep load operation. The default is <c>DeepLoadType.IncludeChildren</c>.</para>
		///	</param>
		///	<param name="childTypes">
		///		<para>A params array of types that filters the property 
		///		collections to include or exclude</para>
		///	</param>
		/// <returns>
		///		<para> An instance of the <see cref="SaQuestionItems"/> class.</para>
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaQuestionItems DeepLoadByQiId(System.Int32 _qiId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Checked under its own name, "DeepLoadByQiId". The calls below also check "GetByQiId"
			// and "DeepLoad", so a caller needs all three rights to get a loaded entity.
			SecurityContext.IsAuthorized("DeepLoadByQiId");
			
			bool isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load each run in their own service call, with separate error
			// handling for each.
			SaQuestionItems entity = GetByQiId(_qiId);
			// When no row matches, the deep load is skipped and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaQuestionItems"/> instance</param>
		/// <remarks>
		/// <para>Internally, this methods calls the <see cref="DeepLoad(SaQuestionItems, bool, DeepLoadType, Type[])"/>
		/// so the Property Collections will only fill 1 level deep. </para>
		/// <para> If you want to control the depth of your load operation then use a different overloaded version of this method that takes
		/// <see cref="DeepLoadType"/> and <see cref="Type"/> array parameters. </para></remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaQuestionItems entity)
		{
			// With deep set to false and an empty type list, only property collections that are
			// not yet initialized are loaded, and all child types are included.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaQuestionItems"/> instance</param>
		///	<param name="deep">
		///		<para>Boolean. If true, all property collections that implements <see cref="IEntity" />
		///		are re-loaded from the database - even if the property is already initialized.
		///		The default is false.</para>
		///	</param>
		/// <remarks>
		/// <para>Internally, this methods calls the <see cref="DeepLoad(SaQuestionItems, bool, DeepLoadType, Type[])"/>
		/// so the Property Collections will only fill 1 level deep. </para>
		/// <para> If you want to control the depth of your load operation then use a different overloaded version of this method that takes
		/// <see cref="DeepLoadType"/> and <see cref="Type"/> array parameters.</para>
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaQuestionItems entity, bool deep)
		{
			// An empty childTypes array together with IncludeChildren places no type filter on the
			// load.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on <see cref="DeepLoadType" />.
		///	</summary>
		///	<param name="entity">
		///		<see cref="SaQuestionItems"/> instance
		///	</param>
		///	<param name="deep">
		///		<para>Boolean. If true, all property collections that implements <see cref="IEntity" />
		///		are re-loaded from the database - even if the property is already initialized.
		///		The default is false.</para>
		///	</param>
		///	<param name="deepLoadType">
		///		<para>Type <see cref="DeepLoadType" />. Enumeration to include or exclude 
		///		types during a deep load operation. The default is <c>DeepLoadType.IncludeChildren</c>.</para>
		///	</param>
		///	<param name="childTypes">
		///		<para>A params array of types that filters the property 
		///		collections to include or exclude</para>
		///	</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaQuestionItems entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Entity loads use the "DeepLoad" permission name, the same as collection loads.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				// A transaction is requested even though this only reads. It is never committed
				// here; it is rolled back only on failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
		
				// The provider fills the child properties of the entity passed in. Nothing is
				// returned; the entity itself is changed.
				currentProcider.SaQuestionItemsProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// On failure the rollback also covers a transaction the caller opened. If the
				// policy swallows the exception, the entity may be left partly loaded.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		/// <para>Internally, this methods calls the <see cref="DeepLoad(SaQuestionItems, bool, DeepLoadType, Type[])"/>
		/// so the Property Collections will only fill 1 level deep. </para>
		/// <para> If you want to control the depth of your load operation then use a different overloaded version of this method that takes
		/// <see cref="DeepLoadType"/> and <see cref="Type"/> array parameters.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="SaQuestionItems"/> collection instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaQuestionItems> entityCollection)
		{
			// base.DeepLoad calls the ServiceBase implementation directly rather than the override
			// in this class, so this class's authorization and exception handling for collection
			// loads do not run on this path.
			base.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaQuestionItems"/> collection instance</param>
		/// <remarks>
		/// <para>Internally, this methods calls the <see cref="DeepLoad(SaQuestionItems, bool, DeepLoadType, Type[])"/>
		/// so the Property Collections will only fill 1 level deep. </para>
		/// <para> If you want to control the depth of your load operation then use a different overloaded version of this method that takes
		/// <see cref="DeepLoadType"/> and <see cref="Type"/> array parameters. </para></remarks>
		///	<param name="deep">
		///		<para>Boolean. If true, all property collections that implements <see cref="IEntity" />
		///		are re-loaded from the database - even if the property is already initialized.
		///		The default is false.</para>
		///	</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaQuestionItems> entityCollection, bool deep)
		{
			// This also goes straight to ServiceBase, bypassing the override below.
			base.DeepLoad(entityCollection, deep,  DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///     Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on <see cref="DeepLoadType" />.
		///	</summary>
		///	<param name="entityCollection"><see cref="SaQuestionItems"/> collection instance</param>
		/// <remarks>
		/// <para>Internally, this methods calls the <see cref="DeepLoad(SaQuestionItems, bool, DeepLoadType, Type[])"/>
		/// so the Property Collections will only fill 1 level deep. </para>
		/// <para> If you want to control the depth of your load operation then use a different overloaded version of this method that takes
		/// <see cref="DeepLoadType"/> and <see cref="Type"/> array parameters. </para></remarks>
		/// <param name="deep">
		///		<para>Boolean. If true, all property collections that implements <see cref="IEntity" />
		///		are re-loaded from the database - even if the property is already initialized.
		///		The default is false.</para>
		///	</param>
		///	<param name="deepLoadType">
		///		<para>Type <see cref="DeepLoadType" />. Enumeration to include or exclude 
		///		types during a deep load operation. The default is <c>DeepLoadType.IncludeChildren</c>.</para>
		///	</param>
		///	<param name="childTypes">
		///		<para>A params array of types that filters the property 
		///		collections to include or exclude</para>
		///	</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaQuestionItems> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This check applies only to callers that reach this override directly or through
			// virtual dispatch, not to the two overloads above that call base.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;
			
			try
			{
				// A transaction is requested but not committed here. It is rolled back only on
				// failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProcider = ConnectionScope.Current.DataProvider;
		
				// Every entity in the collection is filled in place within one provider call.
				currentProcider.SaQuestionItemsProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// If the policy swallows the exception, some entities in the collection may
				// already be loaded and others not.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
		}

		#endregion

		#region DeepSave Methods

		/// <summary>
		///		Deep Save the entire object graph of the SaQuestionItems object using Transaction. 
		///		An exception is thown if the Entity I not valid.
		/// </summary>
		/// <param name="entity"><see cref="SaQuestionItems"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaQuestionItems entity)
		{
			// An empty type list with IncludeChildren saves the whole child graph without
			// filtering.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		///		Deep Save the object graph of the SaQuestionItems object N-Levels Deep
		///		based on the <c>DeepSaveType</c> enum. 
		///		The default value is <c>DeepSaveType.IncludeChildren</c>.
		/// </summary>
		/// <remarks>
		/// 	An exception is thown if the Entity I not valid.
		/// </remarks>
		/// <param name="entity"><see cref="SaQuestionItems"/> instance</param>
		///	<param name="deepSaveType">
		///		<para>Type <see cref="DeepSaveType" />. Enumeration to include or exclude 
		///		types during a deep save operation.
		///		The default is <c>DeepSaveType.IncludeChildren</c>.</para>
		///	</param>
		///	<param name="childTypes">
		///		<para>A params array of types that filters the property 
		///		collections to include or exclude</para>
		///	</param>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaQuestionItems entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Authorization comes before validation, and both come before any transaction is
			// opened.
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid) 
			{ 
				// Unlike the other writes, no error text is passed to the exception, so the
				// messages stay on the entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool ret = false;
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;

			try
			{
				// Captured before the transaction is created, so only a transaction opened here is
				// committed here.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless ValidateOrCreateTransaction, not the noTranByDefault
				// overload.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProcider = ConnectionScope.Current.DataProvider;
				
				// The entity and its included children are written in one transaction, so a
				// failure partway rolls back the whole graph.
				ret = currentProcider.SaQuestionItemsProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commit only when this call owns the transaction.
				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// false means either the provider reported failure or an exception was swallowed.
			return ret;
		}
		
		/// <summary>
		///		Deep Save the entire object graph of the SaQuestionItems object using Transaction. 
		///		An exception is thown if the Entity I not valid.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaQuestionItems"/> collection instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaQuestionItems> entityCollection)
		{
			// Saves the full child graph of every item, with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		///		Deep Save the object graph of the SaQuestionItems object using <c>DeepSaveType</c> enum to specify
		///		Type to include. 
		/// 	See <see cref="DeepSaveType"/> for more details.
		///</summary>
		/// <remarks>An exception is thown if the Entity I not valid.</remarks>
		/// <param name="entityCollection"><see cref="SaQuestionItems"/> collection instance</param>
		///	<param name="deepSaveType">
		///		<para>Type <see cref="DeepSaveType" />. Enumeration to include or exclude 
		///		types during a deep save operation.
		///		The default is <c>DeepSaveType.IncludeChildren</c>.</para>
		///	</param>
		///	<param name="childTypes">
		///		<para>A params array of types that filters the property 
		///		collections to include or exclude</para>
		///	</param>
		/// <exception cref="DbException">Any DbException during the process will be propagated upward.</exception>
		/// <exception cref="Exception">Any general Exception not of type DbException will be wrapped and propagated upward.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaQuestionItems> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid) 
			{ 
				// One invalid item rejects the whole batch. No error text is passed to the
				// exception.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool ret = false;
			bool isConnectionScopeCreate = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProcider = null;

			try
			{
				// Ownership flag, captured before the transaction is created.
				isConnectionScopeCreate = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless ValidateOrCreateTransaction, like the single-entity
				// DeepSave.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProcider = ConnectionScope.Current.DataProvider;
				
				// All graphs in the collection share one transaction, so one failure rolls them
				// all back.
				ret = currentProcider.SaQuestionItemsProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				if (!isConnectionScopeCreate && transactionManager != null && transactionManager.IsOpen)
				{
					// Commit only when this call started the transaction.
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if( DomainUtil.HandleException( ex , layerExceptionPolicy ) ) throw;
			}
			
			// false also covers a swallowed exception.
			return ret;
		}

		#endregion 
	}//End Class
} // end namespace
