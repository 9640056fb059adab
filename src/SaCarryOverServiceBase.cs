#region Using directives

using System;

using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;
#endregion

namespace QuariDex.Services
{
	///<summary>
	/// An base service class which exposes higher level domain management (CRUD) operations for manipulating <see cref="QuariDex.Entities.SaCarryOver"/> objects.
	///</summary>
	[CLSCompliant(true)][System.ComponentModel.DataObject]
	public class SaCarryOverServiceBase : ServiceBase<QuariDex.Entities.SaCarryOver, QuariDex.Entities.SaCarryOverKey>
	{	

		/// <summary>
		///		Initializes a new instance of the <see cref="SaCarryOverServiceBase"/> class.
		/// </summary>
		public SaCarryOverServiceBase()
		{
		}

	
		#region Convenience Methods
		/// <summary>
		/// Create a new <c>QuariDex.Entities.SaCarryOver</c> object and initialize its public properties with the supplied parameters.
		/// </summary>
		/// <param name="_coUser"></param>
		/// <param name="_coDate"></param>
		/// <param name="_coPrice"></param>
		/// <param name="_coJmPrice"></param>
		/// <param name="_coOldPlanDate"></param>
		/// <param name="_coNewPlanDate"></param>
		/// <param name="_coRemark"></param>
		/// <param name="_payplanId"></param>
		/// <param name="_newpayplanId"></param>
		/// <param name="_coFormula"></param>
		/// <returns>An initialized <c>QuariDex.Entities.SaCarryOver</c> object.</returns>
		public static QuariDex.Entities.SaCarryOver CreateSaCarryOver(System.Int32 _coUser, System.DateTime _coDate, System.Decimal _coPrice, System.Decimal? _coJmPrice, System.DateTime? _coOldPlanDate, System.DateTime? _coNewPlanDate, System.String _coRemark, System.Int32? _payplanId, System.Int32? _newpayplanId, System.String _coFormula)
		{
			// Only the listed public properties are set. The key CoId keeps its default until an
			// insert fills it.
			QuariDex.Entities.SaCarryOver newCloneInstance = new QuariDex.Entities.SaCarryOver();
			
			newCloneInstance.CoUser=_coUser;
			newCloneInstance.CoDate=_coDate;
			newCloneInstance.CoPrice=_coPrice;
			newCloneInstance.CoJmPrice=_coJmPrice;
			newCloneInstance.CoOldPlanDate=_coOldPlanDate;
			newCloneInstance.CoNewPlanDate=_coNewPlanDate;
			newCloneInstance.CoRemark=_coRemark;
			newCloneInstance.PayplanId=_payplanId;
			newCloneInstance.NewpayplanId=_newpayplanId;
			newCloneInstance.CoFormula=_coFormula;
			
			return newCloneInstance;
		}
		#endregion Convenience Methods

		#region Custom Methods
				
		#endregion	
		#region Static Properties/Methods
		
		/// <summary>
		/// Gets the security context of this service class
		/// </summary>
		public static SecurityContext<QuariDex.Entities.SaCarryOver> SecurityContext
		{
			get { return SaCarryOverServiceBase.securityContext; }
		}
		/// <summary>
		/// One security context is shared by every instance of this service, because the field is
		/// static.
		/// </summary>
		private static SecurityContext<QuariDex.Entities.SaCarryOver> securityContext = new SecurityContext<QuariDex.Entities.SaCarryOver>();
		/// <summary>
		/// This is the exception policy name passed to DomainUtil.HandleException on every failure
		/// path in this class.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This is passed to ValidateOrCreateTransaction by most methods. DeepSave and Delete(int)
		/// call the overload without it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
				
		// Lazy Load Query Methods	
		
   		/// <summary>
		///		Gets an <see cref="QuariDex.Entities.SaCarryOver"/> instance from the persistent datastore.
		/// </summary>
		/// <param name="key">The unique entity identifier.</param>
		/// <remarks>Returns null if not found.</remarks>
		/// <returns>An <see cref="QuariDex.Entities.SaCarryOver"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaCarryOver Get(QuariDex.Entities.SaCarryOverKey key)
		{
			// Only CoId is read from the key. A null key throws NullReferenceException before
			// authorization.
			return GetByCoId(key.CoId );
		}

		/// <summary>
		///		Returns an <see cref="QuariDex.Entities.SaCarryOver"/> instance from the persistent datastore.
		/// </summary>
		/// <param name="_coId"></param>
		/// <remarks>Returns null if not found.</remarks>
		/// <returns>An <see cref="QuariDex.Entities.SaCarryOver"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaCarryOver GetByCoId(System.Int32 _coId)
		{
			// Authorization is checked before any transaction or connection is touched. A denied
			// call never opens one.
			SecurityContext.IsAuthorized("GetByCoId"); 
			
			QuariDex.Entities.SaCarryOver entity = null;
				
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				// Read methods pass noTranByDefault (false) and never commit. An existing
				// transaction is reused as is.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entity = DataRepository.SaCarryOverProvider.GetByCoId(transactionManager, _coId);		
			}
			catch (System.Exception ex)
			{				
				// A failed read rolls back an open transaction, including one opened by a caller,
				// so a read failure inside a larger unit of work undoes that work too.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();					
				
				// When the policy returns false, the exception is swallowed and null is returned,
				// which looks the same as "not found".
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entity;
		}
		
		/// <summary>
		///		Returns an <see cref="QuariDex.Entities.SaCarryOver"/> instance from the persistent datastore.
		/// </summary>
		/// <param name="_coId"></param>
		/// <remarks>Returns null if not found.</remarks>
		/// <returns>An <see cref="QuariDex.Entities.SaCarryOver"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaCarryOver GetByCoId(System.Int32 _coId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCoId"); 
			// totalCount is preset to -1 so it still has a defined value if the provider throws
			// and the policy swallows the exception. A -1 therefore signals a failed query, not an
			// empty one.
			totalCount = -1;
			QuariDex.Entities.SaCarryOver entity = null;
				
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entity = DataRepository.SaCarryOverProvider.GetByCoId(transactionManager, _coId, start, pageLength, out totalCount);		
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();					
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entity;
		}
		
		/// <summary>
		///		Returns a <see cref="QuariDex.Entities.TList&lt;SaCarryOver&gt;"/> instance from the persistent datastore
		///		via a <c>DataReader</c>.
		/// </summary>
		/// <remarks>Returns null if not found.</remarks>
		/// <param name="_payplanId"></param>
		/// <returns>A <see cref="TList!T!"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaCarryOver> GetByPayplanId(System.Int32? _payplanId)
		{
			SecurityContext.IsAuthorized("GetByPayplanId"); 
			
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
				
			TransactionManager transactionManager = null;			
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.GetByPayplanId(transactionManager,  _payplanId);
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();					
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityTList;
		}
		
		/// <summary>
		///		Returns a <see cref="QuariDex.Entities.TList&lt;SaCarryOver&gt;"/> instance from the persistent datastore
		///		via a <c>DataReader</c>.
		/// </summary>
		/// <remarks>Returns null if not found.</remarks>
		/// <param name="_payplanId"></param>
		/// <returns>A <see cref="TList!T!"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaCarryOver> GetByPayplanId(System.Int32? _payplanId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPayplanId"); 
			// -1 stays in totalCount only when the query failed and the exception was swallowed.
			totalCount = -1;
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
				
			TransactionManager transactionManager = null;			
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.GetByPayplanId(transactionManager,  _payplanId, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();					
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityTList;
		}
		
		/// <summary>
		///		Returns a <see cref="QuariDex.Entities.TList&lt;SaCarryOver&gt;"/> instance from the persistent datastore
		///		via a <c>DataReader</c>.
		/// </summary>
		/// <remarks>Returns null if not found.</remarks>
		/// <param name="_newpayplanId"></param>
		/// <returns>A <see cref="TList!T!"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaCarryOver> GetByNewpayplanId(System.Int32? _newpayplanId)
		{
			SecurityContext.IsAuthorized("GetByNewpayplanId"); 
			
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
				
			TransactionManager transactionManager = null;			
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.GetByNewpayplanId(transactionManager,  _newpayplanId);
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();					
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityTList;
		}
		
		/// <summary>
		///		Returns a <see cref="QuariDex.Entities.TList&lt;SaCarryOver&gt;"/> instance from the persistent datastore
		///		via a <c>DataReader</c>.
		/// </summary>
		/// <remarks>Returns null if not found.</remarks>
		/// <param name="_newpayplanId"></param>
		/// <returns>A <see cref="TList!T!"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaCarryOver> GetByNewpayplanId(System.Int32? _newpayplanId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewpayplanId"); 
			// -1 stays in totalCount only when the query failed and the exception was swallowed.
			totalCount = -1;
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
				
			TransactionManager transactionManager = null;			
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.GetByNewpayplanId(transactionManager,  _newpayplanId, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();					
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityTList;
		}
		
		#endregion "Lazy Load Query Methods"
		
		#region Paged Methods
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <remarks>
		/// 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keywords for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="TList&lt;SaCarryOver&gt;"/> class.</returns>
		public override QuariDex.Entities.TList<SaCarryOver> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll"); 
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
						
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entityTList;
		}
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <remarks>
		/// 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keywords for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="TList&lt;SaCarryOver&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll"); 
			// -1 stays in totalCount only when the query failed and the exception was swallowed.
			totalCount = -1;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
						
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entityTList;
		}

		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue as the page length asks for every row in one page, with no
			// filter and no order.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource.		
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1', Name='John Doe' OR Id='1'). Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.</param>
		/// <param name="orderBy">Specifies how to order the rows (Name ASC, Id DESC). Use 'Order By' keywords for <c>orderBy</c> parameter.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public override QuariDex.Entities.TList<SaCarryOver> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged"); 
			// -1 stays in totalCount only when the query failed and the exception was swallowed.
			totalCount = -1;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
						
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				// whereClause and orderBy are handed to the provider as text. Null means no filter
				// or no ordering, as the shorter overloads use.
				entityTList = DataRepository.SaCarryOverProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entityTList;
		}

		/// <summary>
		/// 	Gets total rows from the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1', Name='John Doe' OR Id='1'). Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches every matching row (start 0, page length int.MaxValue) only to read the
			// count, and discards the list. The count is -1 if the query failed and the exception
			// was swallowed.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}		
				
		#endregion

		#region Custom Paged Methods

		#endregion
		
		#region Find By Methods
		
		/// <summary>
		/// 	Find rows from the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1', Name='John Doe' OR Id='1'). Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.</param>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="TList&lt;SaCarryOver&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find"); 
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
						
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.Find(transactionManager, whereClause);
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entityTList;
		}
		
		/// <summary>
		/// 	Find rows from the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1', Name='John Doe' OR Id='1'). Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.</param>
		/// <param name="orderBy">Specifies how to order the rows (Name ASC, Id DESC). Use 'Order By' keywords for <c>orderBy</c> parameter.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public override QuariDex.Entities.TList<SaCarryOver> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find"); 
			// -1 stays in totalCount only when the query failed and the exception was swallowed.
			totalCount = -1;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
						
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entityTList;
		}
		
		/// <summary>
		/// 	Find rows from the datasource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection exposing helper methods for building the where clause.</param>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="TList&lt;SaCarryOver&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string so the call binds to the orderBy overload rather than the
			// ISortColumnCollection one.
			return Find(parameters, (string)null);
		}		
		
		/// <summary>
		/// 	Find rows from the datasource.		
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection exposing helper methods for building the where clause.</param>
		/// <param name="sortColumns">A ISortColumnCollection exposing helper methods for building the order by clause.</param>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called on it before authorization or any
			// transaction.
			return Find(parameters, sortColumns.ToString());
		}		
		
		/// <summary>
		/// 	Find rows from the datasource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection exposing helper methods for building the where clause.</param>
		/// <param name="orderBy">Specifies how to order the rows (Name ASC, Id DESC). Use 'Order By' keywords for <c>orderBy</c> parameter.</param>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find"); 
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
						
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entityTList;
		}
		
		/// <summary>
		/// 	Find rows from the datasource.		
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection exposing helper methods for building the where clause.</param>
		/// <param name="sortColumns">A ISortColumnCollection exposing helper methods for building the order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null, because it is converted to an order-by string before
			// the call.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}		

		/// <summary>
		/// 	Find rows from the datasource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection exposing helper methods for building the where clause.</param>
		/// <param name="orderBy">Specifies how to order the rows (Name ASC, Id DESC). Use 'Order By' keywords for <c>orderBy</c> parameter.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks> 	Operators like =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, Like, Not Like, BETWEEN, etc are permitted in <c>whereClause</c> and/or <c>orderBy</c> parameters.
		///		Use 'Order By' keyword for <c>orderBy</c> parameter.
		/// </remarks>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaCarryOver"/> class.</returns>
		public virtual QuariDex.Entities.TList<SaCarryOver> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count is preset to -1 and only keeps that value if the query failed with the
			// exception swallowed.
			count=-1;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
						
			QuariDex.Entities.TList<SaCarryOver> entityTList = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;

				entityTList = DataRepository.SaCarryOverProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entityTList;
		}
		
		
		#endregion

		#region Custom Find By Methods

		#endregion
				
		
		#region DeepLoad By FK Methods
		
		/// <summary>
		///		Gets an <see cref="QuariDex.Entities.SaCarryOver"/> instance from the persistent datastore.
		/// </summary>
		/// <param name="_coId"></param>
		/// <param name="deep">Flag which indicates to load hierarchial objects or not.</param>
		/// <param name="deepLoadType">Type which defines how to load hierarchial objects.</param>
		/// <param name="childTypes">Type array which contains the hierarchial objects which need to exclude or include in fetching process.</param>
		/// <returns>An <see cref="QuariDex.Entities.SaCarryOver"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaCarryOver DeepLoadByCoId(System.Int32 _coId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCoId");
			// The flag is read but takes no part in the result. Transaction handling is left to
			// GetByCoId and DeepLoad.
			bool transactionCreatedHere = ConnectionScope.Current.HasTransaction;
			// Authorization is checked twice: once for DeepLoadByCoId above, then again for
			// GetByCoId and DeepLoad inside. The caller needs all three rights.
			QuariDex.Entities.SaCarryOver entity = GetByCoId(_coId);
			// A missing row, or a swallowed read failure, returns null without attempting a deep
			// load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.TList&lt;SaCarryOver&gt;"/> instance from the persistent datastore
		///		via a <c>DataReader</c>.
		/// </summary>
		/// <param name="_payplanId"></param>
		/// <param name="deep">Flag which indicates to load hierarchial objects or not.</param>
		/// <param name="deepLoadType">Type which defines how to load hierarchial objects.</param>
		/// <param name="childTypes">Type array which contains the hierarchial objects which need to exclude or include in fetching process.</param>
		/// <returns>A <see cref="TList!T!"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaCarryOver> DeepLoadByPayplanId(System.Int32? _payplanId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPayplanId");
			bool transactionCreatedHere = ConnectionScope.Current.HasTransaction;
			QuariDex.Entities.TList<SaCarryOver> tmpList = GetByPayplanId(_payplanId);
			// A null list from a failed, swallowed read skips the deep load. An empty list is
			// still passed on.
			if (tmpList != null)
				DeepLoad(tmpList, deep, deepLoadType, childTypes);
			return tmpList;
		}
		
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.TList&lt;SaCarryOver&gt;"/> instance from the persistent datastore
		///		via a <c>DataReader</c>.
		/// </summary>
		/// <param name="_newpayplanId"></param>
		/// <param name="deep">Flag which indicates to load hierarchial objects or not.</param>
		/// <param name="deepLoadType">Type which defines how to load hierarchial objects.</param>
		/// <param name="childTypes">Type array which contains the hierarchial objects which need to exclude or include in fetching process.</param>
		/// <returns>A <see cref="TList!T!"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaCarryOver> DeepLoadByNewpayplanId(System.Int32? _newpayplanId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewpayplanId");
			bool transactionCreatedHere = ConnectionScope.Current.HasTransaction;
			QuariDex.Entities.TList<SaCarryOver> tmpList = GetByNewpayplanId(_newpayplanId);
			// A null list from a failed, swallowed read skips the deep load. An empty list is
			// still passed on.
			if (tmpList != null)
				DeepLoad(tmpList, deep, deepLoadType, childTypes);
			return tmpList;
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		#region DeepLoad
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaCarryOver entity)
		{
			// The defaults are: not recursive, include children, and an empty type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
        	
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <param name="deep">Boolean. True or false.</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaCarryOver entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep
		/// </summary>
		/// <param name="deep">Boolean. True or false.</param>
		/// <param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <param name="deepLoadType">Includes all or Excludes the child types mentioned in the next argument</param>
		/// <param name="childTypes">Child Types which needs to be either excluded or included while fetching the entity</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaCarryOver entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;


				// No commit follows the deep load. An open transaction is only ever rolled back on
				// failure.
				DataRepository.SaCarryOverProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes); 				
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaCarryOver> entityCollection)
		{
			DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
        	
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <param name="deep">Boolean. True or false.</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaCarryOver> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <param name="deep">Boolean. True or false.</param>
		/// <param name="deepLoadType">Includes all or Excludes the child types mentioned in the next argument</param>
		/// <param name="childTypes">Child Types which needs to be either excluded or included while fetching the entity</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaCarryOver> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;


				// No commit follows the deep load. An open transaction is only ever rolled back on
				// failure.
				DataRepository.SaCarryOverProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);			
			}
			catch (System.Exception ex)
			{						
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		///	Deep Save the entire object graph of the SaCarryOver object with criteria based of the child 
		///		type property types.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <returns>
		/// Returns true if save successful
		/// </returns>
		/// <remarks>
		///  This is an atomic operation and must succeed in its entirety or else an Exception will be thrown.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaCarryOver entity)
		{
			// The defaults are include children with an empty type list. This overload is still
			// subject to the validation and transaction rules of the full overload.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		/// <summary>
		///	Deep Save the entire object graph of the <see cref="QuariDex.Entities.SaCarryOver"/> object with criteria based of the child 
		///		type property types.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <param name="deepSaveType">Includes all or Excludes the child types mentioned in the next argument</param>
		/// <param name="childTypes">Child Types which needs to be either excluded or included while saving the entity</param>
		/// <returns>
		/// Returns true if successful
		/// </returns>
		/// <remarks>
		///  This is an atomic operation and must succeed in its entirety or else an Exception will be thrown.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaCarryOver entity, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Validation runs before any transaction is opened and outside the try block, so an
			// invalid entity throws EntityNotValidException straight to the caller and never
			// passes through the exception policy or a rollback.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool acceptedChanges = false;
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction runs, so it reflects
				// whether a transaction was already open when the call began. The commit below
				// happens only when none was, which leaves an enclosing transaction to be
				// committed by whoever opened it.
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				// Unlike most methods here, DeepSave calls ValidateOrCreateTransaction with no
				// argument rather than passing noTranByDefault. Keep that difference in mind when
				// aligning it with the others.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;


				acceptedChanges = DataRepository.SaCarryOverProvider.DeepSave(transactionManager, 
					entity, 
					deepSaveType, 
					childTypes);
					
				// The commit runs only when no transaction was open on entry. Inside a caller's
				// transaction the save stays pending until that caller commits.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				// Rollback is attempted only when the manager was obtained and is still open. If
				// the failure happened inside ValidateOrCreateTransaction, there is nothing to
				// roll back.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// HandleException decides whether to rethrow. When it returns false, the exception
				// is swallowed and the method returns its default: false, null, or the unchanged
				// input.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// This stays false if the provider threw and the policy swallowed the exception. A
			// false result therefore does not by itself tell a failed save from one that changed
			// nothing.
			return acceptedChanges;
		}
		
		
		/// <summary>
		///	Deep Save the entire object graph of the <see cref="QuariDex.Entities.SaCarryOver"/> object with criteria based of the child 
		///		type property types.
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <returns>
		/// Returns true if successful
		/// </returns>
		/// <remarks>
		///  This is an atomic operation and must succeed in its entirety or else an Exception will be thrown.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaCarryOver> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}




		/// <summary>
		///	Deep Save the entire object graph of the <see cref="QuariDex.Entities.SaCarryOver"/> object with criteria based of the child 
		///		type property types.
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaCarryOver"/> instance</param>
		/// <param name="deepSaveType">Includes all or Excludes the child types mentioned in the next argument</param>
		/// <param name="childTypes">Child Types which needs to be either excluded or included while saving the entity</param>
		/// <returns>
		/// Returns true if successful
		/// </returns>
		/// <remarks>
		///  This is an atomic operation and must succeed in its entirety or else an Exception will be thrown.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaCarryOver> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// The whole collection is checked before anything is written. One invalid item rejects
			// the batch, and no row is saved.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool acceptedChanges = false;
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				// This is the same argument-less ValidateOrCreateTransaction call as in the
				// single-entity DeepSave.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;

				acceptedChanges = DataRepository.SaCarryOverProvider.DeepSave(transactionManager, 
					entityCollection, 
					deepSaveType, 
					childTypes);
					
				// The commit happens only when the call found no open transaction on entry, so a
				// caller's transaction keeps control of the batch.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			return acceptedChanges;
		}

		#endregion DeepSave methods

		#endregion "DeepLoad Methods"
		
		#region Insert Methods
	
		/// <summary>
		///     Inserts a <see cref="QuariDex.Entities.SaCarryOver"/> object using a transaction (if the underlying DataProvider supports transactions).
		///		If the object has an identity column (an auto-incrementing column), then the new 
		///		key value is copied into that member of the supplied object upon successful execution.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance to update.</param>
		/// <returns>
		///		True if operation suceeded. Use the <see cref="ServiceBaseCore.LastException">LastException Property</see> 
		///		to determine if it failed.
		/// </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(QuariDex.Entities.SaCarryOver entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// An invalid entity is rejected before a transaction is opened. entity.Error carries
			// the reason, and the policy handling below never sees this exception.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool result = false;
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// HasTransaction is sampled before a transaction may be created here. That flag
				// alone decides whether this method commits.
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;


				result = dataRepository.SaCarryOverProvider.Insert(transactionManager, entity);

				// The commit only happens when no transaction existed on entry. Otherwise the
				// insert becomes durable when the outer owner commits.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This stays false when a swallowed exception occurred. Check the exception policy's
			// handling to tell failure apart.
			return result;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="QuariDex.Entities.SaCarryOver"/> object. 
		///		If the object has an identity column (an auto-incrementing column), then the new 
		///		key value is copied into that member of the supplied object upon successful execution.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaCarryOver"/> instance to insert.</param>
		/// <returns>
		///		True if operation suceeded. Use the <see cref="ServiceBaseCore.LastException">LastException Property</see> 
		///		to determine if it failed.
		/// </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaCarryOver> Insert(TList<SaCarryOver> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// All items are validated first. The error text is gathered from every invalid item,
			// and none of the collection is inserted.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaCarryOver>(entityCollection));
			}
			
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaCarryOverProvider.Insert(transactionManager, entityCollection);

				// The commit happens only when no transaction was open on entry.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned whether or not the insert succeeded.
			// Callers cannot use the return value to detect a swallowed failure.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
    		
		///	<summary>
		///		Update an existing row in the datasource with the values in the supplied <see cref="IEntity "/> object. 
		///</summary>
		///<param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance to update.</param>
		///<returns>
		///		True if operation suceeded. Use the <see cref="ServiceBaseCore.LastException">LastException Property</see> 
		///		to determine if it failed.
		///	</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(QuariDex.Entities.SaCarryOver entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Validation happens before the transaction and outside the try, so an invalid entity
			// throws without rollback or policy handling.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool result = false;
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaCarryOverProvider.Update(transactionManager, entity);

				// The commit happens only when this call found no open transaction.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		
		///	<summary>
		///		Update rows in the datasource with the <see cref="TList&lt;SaCarryOver&gt;"/> collection. 
		///</summary>
		///<param name="entityCollection"><see cref="QuariDex.Entities.SaCarryOver"/> instance to update.</param>
		///<returns>
		///		True if operation suceeded. Use the <see cref="ServiceBase!1.LastException">LastException Property</see> 
		///		to determine if it failed.
		///	</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaCarryOver> Update(TList<SaCarryOver> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// Any invalid item rejects the whole collection before a write.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaCarryOver>(entityCollection));
			}
			
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaCarryOverProvider.Update(transactionManager, entityCollection);

				// The commit happens only when no outer transaction existed on entry.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned unchanged in identity, even after a swallowed
			// failure.
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
    		
		///	<summary>
		///		Update an existing row in the datasource with the values in the supplied <see cref="IEntity "/> object. 
		///</summary>
		///<param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance to update.</param>
		///<returns>
		///		True if operation suceeded. Use the <see cref="ServiceBase!1.LastException">LastException Property</see> 
		///		to determine if it failed.
		///	</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override QuariDex.Entities.SaCarryOver Save(QuariDex.Entities.SaCarryOver entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Validation happens before the transaction is opened. The thrown exception bypasses
			// the exception policy.
			if (!entity.IsValid) 
			{
			throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaCarryOverProvider.Save(transactionManager, entity);

				// The commit happens only when no transaction existed on entry.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same entity instance is always returned, whether or not the save succeeded.
			return entity;
		}
		
		
		///	<summary>
		///		Update rows in the datasource with the <see cref="TList&lt;SaCarryOver&gt;"/> collection. 
		///</summary>
		///<param name="entityCollection"><see cref="QuariDex.Entities.SaCarryOver"/> instance to update.</param>
		///<returns>
		///		True if operation suceeded. Use the <see cref="ServiceBaseCore.LastException">LastException Property</see> 
		///		to determine if it failed.
		///	</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaCarryOver> Save(TList<SaCarryOver> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// Any invalid item rejects the whole collection before a write.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaCarryOver>(entityCollection));
			}
			
			bool transactionCreatedHere = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaCarryOverProvider.Save(transactionManager, entityCollection);

				// The commit happens only when this call found no open transaction.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned even after a swallowed failure.
			return entityCollection;
		}	
		#endregion
	#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="QuariDex.Entities.SaCarryOver"/> object.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaCarryOver"/> instance to delete.</param>
        /// <returns>
		///		True if operation suceeded. Use the <see cref="ServiceBaseCore.LastException">LastException Property</see> 
		///		to determine if it failed.
		/// </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(QuariDex.Entities.SaCarryOver entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// The entity must pass validation even to be deleted. An invalid one throws here,
			// before any transaction is opened.
			if (!entity.IsValid) 
			{
			throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool result = false;
			bool transactionCreatedHere = false;			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaCarryOverProvider.Delete(transactionManager, entity);

				// The commit happens only when no transaction was open on entry.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{											
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}		
		
		/// <summary>
		/// 	Deletes a <see cref="QuariDex.Entities.SaCarryOver"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaCarryOver"/> instance to delete.</param>
        /// <returns>
		///		True if operation suceeded. Use the <see cref="ServiceBaseCore.LastException">LastException Property</see> 
		///		to determine if it failed.
		/// </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaCarryOver> Delete(TList<SaCarryOver> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// Any invalid item blocks the delete of the whole collection.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaCarryOver>(entityCollection));
			}
			bool transactionCreatedHere = false;			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaCarryOverProvider.Delete(transactionManager, entityCollection);

				// The commit happens only when no outer transaction existed on entry.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{											
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned regardless of outcome.
			return entityCollection;
		}
		
		/// <summary>
		/// <p>Deletes a row in the datasource identified by primary key.</p>
		///	<p>Generated from the following primary key columns (if any):</p>
		///		<list type="number"><item><term> CoId</term></item></list>
		/// </summary>
		/// <param name="key"><see cref="QuariDex.Entities.SaCarryOverKey"/> instance</param>
		public bool Delete(QuariDex.Entities.SaCarryOverKey key)
		{
			// The key overload forwards only CoId. Authorization and the transaction are handled
			// by Delete(int).
			return Delete(key.CoId);
		}

		/// <summary>
		/// <p>Deletes a row in the datasource identified by primary key.</p>
		///	<p>Generated from the following primary key columns (if any):</p>
		///		<list type="number"><item><term> CoId</term></item></list>
		/// </summary>
		/// <param name="_coId"></param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _coId)
		{
			// This overload performs no entity validation, since it only needs the key value.
			SecurityContext.IsAuthorized("Delete");				
			bool result = false;
			
			bool transactionCreatedHere = false;			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionCreatedHere = ConnectionScope.Current.HasTransaction;
				// ValidateOrCreateTransaction is called without noTranByDefault here, unlike the
				// entity-based Delete overloads.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaCarryOverProvider.Delete(transactionManager, _coId);
				// The commit happens only when no transaction was open on entry.
				if (!transactionCreatedHere && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (System.Exception ex)
			{									    
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This stays false when the provider threw and the policy swallowed the exception.
			return result;
		}
		#endregion
	} // end class
} // end namespace
