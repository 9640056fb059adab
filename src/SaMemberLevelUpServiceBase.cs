using System;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using NetTiers = QuariDex.Data;

namespace QuariDex.Services
{	
	/// <summary>
	///		The <c>SaMemberLevelUpServiceBase</c> class is a class used to encapsulates all data operations 
	///		on the <c>SaMemberLevelUp</c> object.
	///		All operations are performed using a <see cref="TransactionManager"/>.
	///	</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SaMemberLevelUpServiceBase : ServiceBase<SaMemberLevelUp, SaMemberLevelUpKey>
	{	
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="SaMemberLevelUpServiceBase"/> class.
		/// </summary>
		public SaMemberLevelUpServiceBase()
		{
		}
				
		#endregion

		#region Fields

		/// <summary>
		/// This policy name must match a policy defined in the Enterprise Library Exception
		/// Handling configuration, because every method passes it to HandleException.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		private static readonly bool noTranByDefault = false;

		#endregion

		#region Factory Methods			
		/// <summary>
		///		Creates a new <see cref="SaMemberLevelUp"/> object.
		/// </summary>
		public static SaMemberLevelUp CreateSaMemberLevelUp
		(
			System.Int32 _clientId,
			System.Int32 _mluOldLevelId,
			System.Int32 _mluNewLevelId,
			System.DateTime _billDate,
			System.String _mlulUser,
			System.String _mluOldCard,
			System.String _mluNewCard,
			System.Nullable<System.DateTime> _auditDate,
			System.String _auditUser,
			System.Int32 _state,
			System.String _mlRemark
		)
		{
			// MluId is not set here. It gets its value when the entity is inserted, as the
			// DeepSave remarks describe.
			SaMemberLevelUp entity = new SaMemberLevelUp();
			entity.ClientId = _clientId;
			entity.MluOldLevelId = _mluOldLevelId;
			entity.MluNewLevelId = _mluNewLevelId;
			entity.BillDate = _billDate;
			entity.MlulUser = _mlulUser;
			entity.MluOldCard = _mluOldCard;
			entity.MluNewCard = _mluNewCard;
			// AuditDate is the only nullable field, so a record can be created before it has been
			// audited.
			entity.AuditDate = _auditDate;
			entity.AuditUser = _auditUser;
			entity.State = _state;
			entity.MlRemark = _mlRemark;
			return entity; 
		}

		#endregion

		#region SecurityContext

		/// <summary>
		/// This is static, so all service instances share one security context and its rules apply
		/// to the whole process.
		/// </summary>
		private static SecurityContext<SaMemberLevelUp> securityContext = new SecurityContext<SaMemberLevelUp>();
		public static SecurityContext<SaMemberLevelUp> SecurityContext
		{
			get { return securityContext; }
		}
		#endregion

		#region Convenience Methods
		
		#region GetByClientId
		
		/// <summary>
		///		Gets a <see cref="TList<SaMemberLevelUp>"/> instance by ClientId.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <returns>Returns a <see cref="TList<SaMemberLevelUp>"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaMemberLevelUp> GetByClientId(System.Int32 _clientId)
		{	
			// Every public operation checks authorization first and under its own operation name,
			// so permissions must be granted per name, such as GetByClientId.
			SecurityContext.IsAuthorized("GetByClientId");
			
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Every read in this class passes the same noTranByDefault flag, so changing the
				// field at line 36 changes how all of them obtain a transaction at once.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<SaMemberLevelUp>(dataProvider.SaMemberLevelUpProvider.GetByClientId(transactionManager, _clientId));				
			}
			catch(Exception ex)
			{
				// A read never commits, even when it opened the transaction itself, but it still
				// rolls back on failure. If the transaction was borrowed, the caller's pending
				// work is undone too.
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy swallows the exception, the method returns null rather than an
				// empty list, so callers must check for null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Gets a <see cref="TList<SaMemberLevelUp>"/> instance by ClientId.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>Returns a <see cref="TList<SaMemberLevelUp>"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaMemberLevelUp> GetByClientId(System.Int32 _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			
			// totalCount starts at -1 and is only overwritten if the provider returns. A value of
			// -1 with a null result means the policy swallowed an exception.
			totalCount = -1;
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<SaMemberLevelUp>(dataProvider.SaMemberLevelUpProvider.GetByClientId(transactionManager, _clientId, start, pageLength, out totalCount));				
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByMluOldLevelId
		
		/// <summary>
		///		Gets a <see cref="TList<SaMemberLevelUp>"/> instance by MluOldLevelId.
		/// </summary>
		/// <param name="_mluOldLevelId"></param>
		/// <returns>Returns a <see cref="TList<SaMemberLevelUp>"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaMemberLevelUp> GetByMluOldLevelId(System.Int32 _mluOldLevelId)
		{	
			SecurityContext.IsAuthorized("GetByMluOldLevelId");
			
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<SaMemberLevelUp>(dataProvider.SaMemberLevelUpProvider.GetByMluOldLevelId(transactionManager, _mluOldLevelId));				
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Gets a <see cref="TList<SaMemberLevelUp>"/> instance by MluOldLevelId.
		/// </summary>
		/// <param name="_mluOldLevelId"></param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>Returns a <see cref="TList<SaMemberLevelUp>"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaMemberLevelUp> GetByMluOldLevelId(System.Int32 _mluOldLevelId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMluOldLevelId");
			
			totalCount = -1;
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<SaMemberLevelUp>(dataProvider.SaMemberLevelUpProvider.GetByMluOldLevelId(transactionManager, _mluOldLevelId, start, pageLength, out totalCount));				
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByMluNewLevelId
		
		/// <summary>
		///		Gets a <see cref="TList<SaMemberLevelUp>"/> instance by MluNewLevelId.
		/// </summary>
		/// <param name="_mluNewLevelId"></param>
		/// <returns>Returns a <see cref="TList<SaMemberLevelUp>"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaMemberLevelUp> GetByMluNewLevelId(System.Int32 _mluNewLevelId)
		{	
			SecurityContext.IsAuthorized("GetByMluNewLevelId");
			
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<SaMemberLevelUp>(dataProvider.SaMemberLevelUpProvider.GetByMluNewLevelId(transactionManager, _mluNewLevelId));				
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Gets a <see cref="TList<SaMemberLevelUp>"/> instance by MluNewLevelId.
		/// </summary>
		/// <param name="_mluNewLevelId"></param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>Returns a <see cref="TList<SaMemberLevelUp>"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaMemberLevelUp> GetByMluNewLevelId(System.Int32 _mluNewLevelId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMluNewLevelId");
			
			totalCount = -1;
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<SaMemberLevelUp>(dataProvider.SaMemberLevelUpProvider.GetByMluNewLevelId(transactionManager, _mluNewLevelId, start, pageLength, out totalCount));				
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion
		
	
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a <see cref="SaMemberLevelUp"/> instance from the persistent store.
		/// </summary>
		/// <param name="key">A <see cref="SaMemberLevelUpKey"/> instance that represents the composite primary key of the <see cref="SaMemberLevelUp"/> instance.</param>
		/// <returns>An instance of the <see cref="SaMemberLevelUp"/> class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaMemberLevelUp Get(SaMemberLevelUpKey key)
		{
			// Only MluId is taken from the key, because it is the whole primary key. A null key
			// throws before any authorization check.
			return GetByMluId(key.MluId);
		}
		
		/// <summary>
		///		Gets a <see cref="SaMemberLevelUp"/> instance by MluId.
		/// </summary>
		/// <param name="_mluId"></param>
		/// <returns>Returns a <see cref="SaMemberLevelUp"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaMemberLevelUp GetByMluId(System.Int32 _mluId)
		{	
			SecurityContext.IsAuthorized("GetByMluId");
			
			SaMemberLevelUp entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Returns null when no row has this id; callers must handle null as well as a
				// swallowed failure.
				entity = dataProvider.SaMemberLevelUpProvider.GetByMluId(transactionManager, _mluId);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets a <see cref="SaMemberLevelUp"/> instance by MluId.
		/// </summary>
		/// <param name="_mluId"></param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>Returns a <see cref="SaMemberLevelUp"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaMemberLevelUp GetByMluId(System.Int32 _mluId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMluId");
			
			totalCount = -1;
			SaMemberLevelUp entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// This looks up a single entity but still reports totalCount, which stays -1 if
				// the policy swallows an exception.
				entity = dataProvider.SaMemberLevelUpProvider.GetByMluId(transactionManager, _mluId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		#endregion

		#region Find Functions	
		#region GetAll
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="SaMemberLevelUp"/> class.</returns>
		public override TList<SaMemberLevelUp> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaMemberLevelUpProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets all rows from the datasource (use default values for paging)
		/// </summary>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>A <see cref="TList"/> of <see cref="SaMemberLevelUp"/> class.</returns>
		public virtual TList<SaMemberLevelUp> GetAll(int start, int pageLength, out int totalCount)
		{	
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaMemberLevelUpProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		#endregion

		/// <summary>
		/// 	Gets a  paged collection of <see cref="TList<SaMemberLevelUp>"/> instances.
		/// </summary>
		/// <param name="totalCount">The out <c>int</c> parameter that gets the total count for paging.</param>
		/// <returns>A <see cref="TList{SaMemberLevelUp}"/> instance.</returns>
		public virtual TList<SaMemberLevelUp> GetPaged(out int totalCount)
		{
			// Starting at 0 with a page length of Int32.MaxValue returns every row in one page
			// while still filling totalCount.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
	
		/// <summary>
		/// 	Gets a page of <see cref="SaMemberLevelUp"/> instances.
		/// </summary>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>A <see cref="TList{SaMemberLevelUp}"/> instance.</returns>
		public virtual TList<SaMemberLevelUp> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Passing null for the where and order-by clauses pages over the whole table in the
			// provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		#region GetPaged

		/// <summary>
		/// 	Gets a page of <see cref="TList<SaMemberLevelUp>"/> instances.
		/// </summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <param name="orderBy">The SQL order by clause, which NEED to contain table name qualifier.</param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>A <see cref="TList{SaMemberLevelUp}"/> instance.</returns>
		public override TList<SaMemberLevelUp> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			// The orderBy text goes to the provider unchanged, and its documentation requires
			// table-qualified column names.
			totalCount = -1;
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause is passed to the provider as raw SQL, unlike the
				// IFilterParameterCollection overloads.
				entityList = dataProvider.SaMemberLevelUpProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets a row count using a where clause and the <see cref="SaMemberLevelUp"/> type parameters
		/// </summary>
		/// <param name="whereClause">The <see cref="SaMemberLevelUp"/> instance that encapsulates the where and order by clause and other paramters to search on.</param>
		/// <param name="totalCount">out totalCount</param>
		/// <returns>The number or rows for the query</returns>
		/// <remarks>
		///     SqlParameters can be used in the whereClause.
		/// </remarks>
		public int GetTotalItems(string whereClause, out int totalCount)
		{	
			// The rows are fetched and then discarded, and only the count is kept. With
			// Int32.MaxValue as the page length, this reads the full result set just to count it.
			GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			// The same number is returned and written to the out parameter. It is -1 if the policy
			// swallowed an exception.
			return totalCount;
		}
	
		#endregion // End GetPaged

		#region By FK
		#endregion // End By FK	

		#region By Columns
		/// <summary>
		/// 	Finds rows in the datasource that correspond to the where clause and returns them.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results. SqlParameters can be used in the whereClause.
		///  for examples see <a href="http://msdn2.microsoft.com/en-us/library/system.data.sqlclient.sqlcommand.parameters.aspx">Command.Parameters Property</a></param>
		/// <returns>A <see cref="TList"/> of <see cref="SaMemberLevelUp"/> class.</returns>
		/// <remarks>
		///  This functions allows you to specify a dynamic WHERE clause.  However, this provides the 
		///  flexibility, it also introduces the possibility of SQL Injection when using this function.
		///  See <a href="http://msdn.microsoft.com/en-us/library/ms161953.aspx">Preventing SQL Injection</a> for more details.
		/// </remarks>
		public virtual TList<SaMemberLevelUp> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause is passed through as given, so any value in it must come from a
				// parameterized or fixed source.
				entityList = dataProvider.SaMemberLevelUpProvider.Find(transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		/// 	Finds a rows in the datasource that correspond to the where clause and returns them.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results. SqlParameters can be used in the whereClause.
		///  for examples see <a href="http://msdn2.microsoft.com/en-us/library/system.data.sqlclient.sqlcommand.parameters.aspx">Command.Parameters Property</a></param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="totalCount">The out total count.</param>
		/// <returns>A <see cref="TList"/> of <c>SaMemberLevelUp</c> class.</returns>
		/// <remarks>
		///  This functions allows you to specify a dynamic WHERE clause.  However, this provides the 
		///  flexibility, it also introduces the possibility of SQL Injection when using this function.
		///  See <a href="http://msdn.microsoft.com/en-us/library/ms161953.aspx">Preventing SQL Injection</a> for more details.
		/// </remarks>
		public override TList<SaMemberLevelUp> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<SaMemberLevelUp> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaMemberLevelUpProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds a rows in the datasource that correspond to the <see cref="IFilterParameterCollection"/> and returns them.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> is a collection that encapsulates one or many <see cref="FilterParameter"/> 
		/// instances that are used as the where clause. Use this over the string parameters to avoid SQL Injection type attacks.</param>
		/// <returns>A <see cref="TList"/> of <c>SaMemberLevelUp</c> class.</returns>
		public virtual TList<SaMemberLevelUp> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the string orderBy overload. Without it, the call would
			// be ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Finds a rows in the datasource that correspond to the <see cref="IFilterParameterCollection"/> and returns them.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> is a collection that encapsulates one or many <see cref="FilterParameter"/> 
		/// instances that are used as the where clause. Use this over the string parameters to avoid SQL Injection type attacks.</param>
		/// <param name="sortColumns">Specifies the sort order.</param>
		/// <returns>A <see cref="TList"/> of <c>SaMemberLevelUp</c> class.</returns>
		public virtual TList<SaMemberLevelUp> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called before the authorization check, so
			// a null value throws NullReferenceException rather than reaching the exception
			// policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Finds a rows in the datasource that correspond to the <see cref="IFilterParameterCollection"/> and returns them.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> is a collection that encapsulates one or many <see cref="FilterParameter"/>
		/// instances that are used as the where clause. Use this over the string parameters to avoid SQL Injection type attacks.</param>
		/// <param name="orderBy">Specifies the sort order.</param>
		/// <returns>A <see cref="TList"/> of <c>SaMemberLevelUp</c> class.</returns>
		public virtual TList<SaMemberLevelUp> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			TList<SaMemberLevelUp> entityList = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaMemberLevelUpProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		/// 	Finds a rows in the datasource that correspond to the <see cref="IFilterParameterCollection"/> and returns them.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> is a collection that encapsulates one or many <see cref="FilterParameter"/> 
		/// instances that are used as the where clause. Use this over the string parameters to avoid SQL Injection type attacks.</param>
		/// <param name="sortColumns">Specifies the sort order.</param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="count">The out total count.</param>
		/// <returns>A <see cref="TList"/> of <c>SaMemberLevelUp</c> class.</returns>
		public virtual TList<SaMemberLevelUp> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, a null sortColumns throws before authorization, and count is left
			// unassigned by this method.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Finds a rows in the datasource that correspond to the <see cref="IFilterParameterCollection"/> and returns them.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> is a collection that encapsulates one or many <see cref="FilterParameter"/>
		/// instances that are used as the where clause. Use this over the string parameters to avoid SQL Injection type attacks.</param>
		/// <param name="orderBy">Specifies the sort order.</param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">The page length.</param>
		/// <param name="count">The out total count.</param>
		/// <returns>A <see cref="TList"/> of <c>SaMemberLevelUp</c> class.</returns>
		public virtual TList<SaMemberLevelUp> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// count starts at -1 and stays -1 when the policy swallows a failure.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaMemberLevelUp> entityList = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaMemberLevelUpProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		#endregion
		#endregion
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="SaMemberLevelUp"/> object into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberLevelUp"/> object to insert.</param>
		/// <returns>Returns true if the operation is successful.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaMemberLevelUp entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException directly and never passes through the exception policy or
			// causes a rollback.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction runs. Read
				// afterwards, it could see the transaction that call just opened, the method would
				// treat it as borrowed, and the insert would never be committed.
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaMemberLevelUpProvider.Insert(transactionManager, entity);
				// Commit only a transaction this call opened. A borrowed one belongs to the
				// caller's ConnectionScope, and committing it here would end the caller's unit of
				// work early.
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// The rollback runs whether or not the transaction was borrowed, so a failure here
				// also rolls back everything the caller had already written in the shared
				// transaction.
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				// HandleException applies the policy named in layerExceptionPolicy. The exception
				// is rethrown only when it returns true; otherwise it is swallowed and the method
				// returns false as if the insert simply failed.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="TList<SaMemberLevelUp>"/> collection into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaMemberLevelUp>"/> collection to insert.</param>
		/// <returns>Returns the inserted collection.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaMemberLevelUp> Insert(TList<SaMemberLevelUp> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// A single invalid member rejects the whole collection before anything is written.
			// GetErrorsFromList gathers the errors of all members into the exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaMemberLevelUp>(entityCollection));
			}
			
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// All members are inserted under one transaction, so a failure partway through
				// rolls back the rows already inserted.
				dataProvider.SaMemberLevelUpProvider.Insert(transactionManager, entityCollection);
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned. If the policy swallows a failure, it is
			// still returned, with nothing persisted.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		/// <summary>
		/// 	Updates a <see cref="SaMemberLevelUp"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberLevelUp"/> object to update.</param>
		/// <returns>Returns true if the operation is successful.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaMemberLevelUp entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// An invalid entity is rejected before a transaction exists, so nothing needs rolling
			// back.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaMemberLevelUpProvider.Update(transactionManager, entity);
				// Commit only when this call opened the transaction; see Insert.
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Updates a <see cref="TList<SaMemberLevelUp>"/> collection in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaMemberLevelUp>"/> collection to update.</param>
		/// <returns>Returns the updated collection.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaMemberLevelUp> Update(TList<SaMemberLevelUp> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid member rejects the whole batch before any update runs.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaMemberLevelUp>(entityCollection));
			}
			
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberLevelUpProvider.Update(transactionManager, entityCollection);
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned even when the update failed and the policy
			// swallowed the exception.
			return entityCollection;
		}
		#endregion

		#region Save Methods

		/// <summary>
		/// 	Inserts or updates a <see cref="SaMemberLevelUp"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberLevelUp"/> object to save.</param>
		/// <returns>Returns the saved entity.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaMemberLevelUp Save(SaMemberLevelUp entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save enforces the same validation as Insert and Update, because the provider may do
			// either.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberLevelUpProvider.Save(transactionManager, entity);
				// Commit only an owned transaction; a borrowed one is left for the caller to
				// finish.
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The entity passed in is returned as is. Any key assigned by an insert reaches the
			// caller through this same instance.
			return entity;
		}
		
		/// <summary>
		/// 	Inserts or updates a <see cref="TList<SaMemberLevelUp>"/> collection in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaMemberLevelUp>"/> collection to save.</param>
		/// <returns>Returns the saved collection.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaMemberLevelUp> Save(TList<SaMemberLevelUp> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// One invalid member rejects the whole batch before any save runs.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaMemberLevelUp>(entityCollection));
			}
			
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberLevelUpProvider.Save(transactionManager, entityCollection);
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="SaMemberLevelUp"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaMemberLevelUp"/> object to delete.</param>
		/// <returns>Returns true if the operation is successful.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaMemberLevelUp entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// A delete also requires the entity to pass validation, so an entity with invalid
			// field values cannot be deleted through this overload. The key-based overloads skip
			// this check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Returns false if the provider reports no deletion, and also if the policy
				// swallows an exception.
				result = dataProvider.SaMemberLevelUpProvider.Delete(transactionManager, entity);
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="TList<SaMemberLevelUp>"/> collection from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaMemberLevelUp>"/> collection to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaMemberLevelUp> Delete(TList<SaMemberLevelUp> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// An invalid member blocks deletion of the whole collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaMemberLevelUp>(entityCollection));
			}
			
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberLevelUpProvider.Delete(transactionManager, entityCollection);
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaMemberLevelUpKey key)
		{
			// key must not be null, because MluId is read from it directly. Authorization happens
			// in the overload this calls.
			return Delete(key.MluId);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_mluId"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _mluId)
		{
			// Deleting by id performs no entity validation, unlike Delete(SaMemberLevelUp).
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Captured before the transaction is validated or created, for the same reason as
				// in Insert.
				isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless ValidateOrCreateTransaction overload rather
				// than passing noTranByDefault, so any change to that field does not reach this
				// delete.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaMemberLevelUpProvider.Delete(transactionManager, _mluId);
				if(!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rolls back even a borrowed transaction, which ends the caller's pending work as
				// well.
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion

		#region	Deep loads
			#region DeepLoadByMluId		
		
		/// <summary>
		///		Deep Loads a <see cref="SaMemberLevelUp"/> instance by MluId.
		/// </summary>
		/// <param name="_mluId"></param>
		/// <param name="deep">true for deep loading, false for shallow loading.</param>
		/// <param name="deepLoadType">Deep Loading typeof Enumeration.</param>
		/// <param name="childTypes">Type array to include child types</param>
		/// <returns>Returns a <see cref="SaMemberLevelUp"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaMemberLevelUp DeepLoadByMluId(System.Int32 _mluId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMluId");
			
			bool useFilter = ConnectionScope.Current.HasTransaction;
			// GetByMluId runs its own GetByMluId authorization check, so a caller needs both the
			// DeepLoadByMluId and GetByMluId permissions.
			SaMemberLevelUp entity = GetByMluId(_mluId);
			
			// When no row matches, or a swallowed failure gives null, the deep load is skipped and
			// null is returned.
			if (entity != null)
			{
				// DeepLoad checks the DeepLoad permission as well, so a full load needs three
				// permissions.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
					
			return entity;
		}
		
			#endregion


		#region DeepLoad

		/// <summary>
		/// Recursively deep loads all <see cref="SaMemberLevelUp"/> entity with optional exclusions.
		/// </summary>
		/// <param name="entity">SaMemberLevelUp object.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberLevelUp entity)
		{
			// With deep set to false and no types listed, the provider's IncludeChildren default
			// decides which relations are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Recursively deep loads all <see cref="SaMemberLevelUp"/> entity with optional exclusions.
		/// </summary>
		/// <param name="entity">SaMemberLevelUp object.</param>
		/// <param name="deep">Include child collection members</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberLevelUp entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Recursively deep loads all <see cref="SaMemberLevelUp"/> object with optional exclusions.
		/// </summary>
		/// <param name="entity">SaMemberLevelUp object.</param>
		/// <param name="deep">Include child collection members</param>
		/// <param name="deepLoadType">Enumeration determining deep load type.</param>
		/// <param name="childTypes">SaMemberLevelUp Type Array To Exclude.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberLevelUp entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The check uses the name DeepLoad for single entities and collections alike.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider fills the entity in place, and nothing is returned. If the policy
				// swallows a failure, the entity may be only partly loaded.
				dataProvider.SaMemberLevelUpProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// Deep loads never commit, but a failure still rolls back the transaction, even if
				// it was borrowed.
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Recursively deep loads all <see cref="TList<SaMemberLevelUp>"/> entity with optional exclusions.
		/// </summary>
		/// <param name="entityCollection">SaMemberLevelUp collection.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberLevelUp> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Recursively deep loads all <see cref="TList<SaMemberLevelUp>"/> entity with optional exclusions.
		/// </summary>
		/// <param name="entityCollection">SaMemberLevelUp collection.</param>
		/// <param name="deep">Include child collection members</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberLevelUp> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Recursively deep loads all <see cref="TList<SaMemberLevelUp>"/> entity with optional exclusions.
		/// </summary>
		/// <param name="entityCollection">TList<SaMemberLevelUp> collection.</param>
		/// <param name="deep">Include child collection members</param>
		/// <param name="deepLoadType">Enumeration determining deep load type.</param>
		/// <param name="childTypes">SaMemberLevelUp Type Array To Exclude.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMemberLevelUp> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The whole collection loads in one transaction, and a failure may leave some
				// members filled and others not.
				dataProvider.SaMemberLevelUpProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		#endregion
	
		#region Save

		/// <summary>
		/// Saves a single entity either by performing Insert or Update.
		/// </summary>
		/// <param name="entity">SaMemberLevelUp object to insert.</param>
		/// <remarks>
		/// The primary key will automatically be updated into your entity instance upon completion.
		/// It is highly recommended you do not to update/change the entity's primary key(s).
		/// </remarks>
		/// <returns>The entity is saved.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberLevelUp entity)
		{
			// IncludeChildren with no listed types saves the entity together with the children the
			// provider includes by default.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a single entity either by performing Insert or Update.
		/// Optional to exclude specified Child objects when saving.
		/// </summary>
		/// <param name="entity">SaMemberLevelUp</param>
		/// <param name="deepSaveType">Enumeration determining deep load type.</param>
		/// <param name="childTypes">SaMemberLevelUp Type Array To Exclude.</param>
		/// <remarks>
		/// The primary key will automatically be updated into your entity instance upon completion.
		/// It is highly recommended you do not to update/change the entity's primary key(s).
		/// </remarks>
		/// <returns>The entity is saved.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberLevelUp entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// DeepSave has its own permission name, separate from Save, so being allowed to save
			// shallowly does not allow a deep save.
			SecurityContext.IsAuthorized("DeepSave");
	
			if(!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception carries no error text, so callers
				// cannot read the reason from entity.Error through it.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{				
				// Captured before a transaction may be created, so that the commit below happens
				// only when this call opened the transaction.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless overload, unlike Insert, Update and Save, so
				// noTranByDefault has no effect on deep saves.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaMemberLevelUpProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit covers the entity and every child saved by the provider, so they are
				// stored together or not at all.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rolling back here also undoes any children already written during this deep
				// save.
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				// If the policy swallows the exception, the method returns false and the caller
				// sees no exception.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Saves all TList<SaMemberLevelUp> collection either by performing Insert or Update.
		/// </summary>
		/// <param name="entityCollection">SaMemberLevelUp collection to save.</param>
		/// <remarks>Primary keys will automatically be updated into your entity instance upon completion.</remarks>
		/// <returns>All collection is saved.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMemberLevelUp> entityCollection)
		{
			// All members are saved with their default children under one transaction.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves all TList<SaMemberLevelUp> collection either by performing Insert or Update.
		/// </summary>
		/// <param name="entityCollection">SaMemberLevelUp collection to save.</param>
		/// <param name="deepSaveType">Enumeration determining deep load type.</param>
		/// <param name="childTypes">SaMemberLevelUp Type Array To Exclude.</param>
		/// <remarks>Primary keys will automatically be updated into your entity instance upon completion.</remarks>
		/// <returns>All collection is saved.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMemberLevelUp> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
	
			if(!entityCollection.IsValid)
			{
				// The collection fails as a whole if any member is invalid, and the exception
				// carries no per-entity error list.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{				
				// Captured before the transaction is validated or created, as in the single-entity
				// DeepSave.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// All members and their included children go through one transaction, so a failure
				// in any one of them rolls back all of them.
				result = dataProvider.SaMemberLevelUpProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
	}
}
