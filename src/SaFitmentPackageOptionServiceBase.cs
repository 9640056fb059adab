using System;

namespace QuariDex.Services
{
	/// <summary>
	///		This class is the service class for the SaFitmentPackageOption entity.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SaFitmentPackageOptionServiceBase : ServiceBase<QuariDex.Entities.SaFitmentPackageOption, QuariDex.Entities.SaFitmentPackageOptionKey>
	{
		#region Constructor
		/// <summary>
		///		Initializes a new instance of the SaFitmentPackageOptionServiceBase class.
		/// </summary>
		public SaFitmentPackageOptionServiceBase() : base() {}
		
		/// <summary>
		///		Creates a new <see cref="SaFitmentPackageOption"/> instance.
		/// </summary>
		public static QuariDex.Entities.SaFitmentPackageOption CreateSaFitmentPackageOption(int _fitmentPackageId, int _fitmentOptionId)
		{
			var entity = new QuariDex.Entities.SaFitmentPackageOption();
			entity.FitmentPackageId = _fitmentPackageId;
			entity.FitmentOptionId = _fitmentOptionId;
			return entity;
		}
		#endregion Constructor
		
		private static SecurityContext<QuariDex.Entities.SaFitmentPackageOption> securityContext = new SecurityContext<QuariDex.Entities.SaFitmentPackageOption>();
		#region Static Methods
		/// <summary>
		/// Hides the base class's SecurityContext so that every authorization check in this class
		/// goes through the one static context declared above, which is shared by all instances.
		/// </summary>
		public static new SecurityContext<QuariDex.Entities.SaFitmentPackageOption> SecurityContext
		{
			get{return securityContext;}
		}
		
		#endregion
		
		
		/// <summary>
		/// Name of the exception-handling policy that DomainUtil.HandleException applies to every
		/// failure caught in this service.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most calls in this class, so the flag is false
		/// for all of them.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#region Virtual ForeignKey methods

		#region GetByFitmentOptionId
		/// <summary>
		/// This method wrap the 'Get' method.
		/// Gets <see cref="QuariDex.Entities.TList`1"/> records from the datasource filtered by the FitmentOptionId index.
		/// </summary>
		/// <param name="_fitmentOptionId">Required. Fitment option identifier.</param>
		/// <returns>A <c>TList&lt;SaFitmentPackageOption&gt;</c> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetByFitmentOptionId(int _fitmentOptionId)
		{
			// Authorization comes first, so a denied caller never opens a connection or
			// transaction.
			SecurityContext.IsAuthorized("GetByFitmentOptionId");
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			// Joins the caller's transaction if one exists; otherwise a new one is created.
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			
			tmpEntity = new QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption>(dataRepository.SaFitmentPackageOptionProvider.GetByFitmentOptionId(tmgr, _fitmentOptionId));
			
					
			} catch (System.Exception ex) {
				// Rolls back only if a transaction manager was obtained and is still open. If
				// ValidateOrCreateTransaction itself threw, tmgr is still null and there is
				// nothing to roll back.
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				// If the policy swallows the exception, the method continues and returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			// Read methods never commit; they only roll back when something fails.
			return tmpEntity;
		}
		
		/// <summary>
		/// This method wrap the 'Get' method.
		/// Gets <see cref="QuariDex.Entities.TList`1"/> records from the datasource filtered by the FitmentOptionId index.
		/// </summary>
		/// <param name="_fitmentOptionId">Required. Fitment option identifier.</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Retrieve n rows.</param>
		/// <param name="totalCount">Number of items in the <see cref="QuariDex.Entities.TList`1"/></param>
		/// <returns>A <c>TList&lt;SaFitmentPackageOption&gt;</c> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetByFitmentOptionId(int _fitmentOptionId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFitmentOptionId");
			// An out parameter must be assigned on every path. If the provider fails and the
			// exception is swallowed, the caller receives -1 rather than a count.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			// The provider result is wrapped in a new TList before it is returned.
			tmpEntity = new QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption>(dataRepository.SaFitmentPackageOptionProvider.GetByFitmentOptionId(tmgr, _fitmentOptionId, start, pageLength, out totalCount));
			
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		#endregion GetByFitmentOptionId
		
		#region GetByFitmentPackageId
		/// <summary>
		/// This method wrap the 'Get' method.
		/// Gets <see cref="QuariDex.Entities.TList`1"/> records from the datasource filtered by the FitmentPackageId index.
		/// </summary>
		/// <param name="_fitmentPackageId">Required. Fitment package identifier.</param>
		/// <returns>A <c>TList&lt;SaFitmentPackageOption&gt;</c> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetByFitmentPackageId(int _fitmentPackageId)
		{
			SecurityContext.IsAuthorized("GetByFitmentPackageId");
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			
			tmpEntity = new QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption>(dataRepository.SaFitmentPackageOptionProvider.GetByFitmentPackageId(tmgr, _fitmentPackageId));
			
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		/// <summary>
		/// This method wrap the 'Get' method.
		/// Gets <see cref="QuariDex.Entities.TList`1"/> records from the datasource filtered by the FitmentPackageId index.
		/// </summary>
		/// <param name="_fitmentPackageId">Required. Fitment package identifier.</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Retrieve n rows.</param>
		/// <param name="totalCount">Number of items in the <see cref="QuariDex.Entities.TList`1"/></param>
		/// <returns>A <c>TList&lt;SaFitmentPackageOption&gt;</c> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetByFitmentPackageId(int _fitmentPackageId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFitmentPackageId");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			tmpEntity = new QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption>(dataRepository.SaFitmentPackageOptionProvider.GetByFitmentPackageId(tmgr, _fitmentPackageId, start, pageLength, out totalCount));
			
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		#endregion GetByFitmentPackageId
		

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// This method wrap the 'Get' method.
		/// Gets a record from the datasource by primary key
		/// </summary>
		/// <returns>A single row from <see cref="QuariDex.Entities.SaFitmentPackageOption"/> class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override QuariDex.Entities.SaFitmentPackageOption Get(QuariDex.Entities.SaFitmentPackageOptionKey key)
		{
			// Only the key's FId is used. Authorization is therefore checked under the name
			// "GetByFId", not "Get".
			return GetByFId(key.FId);
		}
		
		
		
		/// <summary>
		///	This method wrap the 'Get' overload method.
		/// Gets <see cref="QuariDex.Entities.SaFitmentPackageOption"/> records from the datasource filtered by the FId.
		/// </summary>
		/// <param name="_fId">Fitment package option identifier.</param>
		/// <returns>A <c>SaFitmentPackageOption"/></c> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaFitmentPackageOption GetByFId(int _fId)
		{
			SecurityContext.IsAuthorized("GetByFId");
			QuariDex.Entities.SaFitmentPackageOption tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			
			// Returns null when no record has this FId.
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.GetByFId(tmgr, _fId);
			
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		/// <summary>
		///	This method wrap the 'Get' overload method.
		/// Gets <see cref="QuariDex.Entities.SaFitmentPackageOption"/> records from the datasource filtered by the FId.
		/// </summary>
		/// <param name="_fId">Fitment package option identifier.</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Retrieve n rows.</param>
		/// <param name="totalCount">Number of items in the <see cref="QuariDex.Entities.TList`1"/></param>
		/// <returns>A <c>SaFitmentPackageOption"/></c> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaFitmentPackageOption GetByFId(int _fId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFId");
			// Stays -1 if the lookup fails and the exception is swallowed.
			totalCount = -1;
			QuariDex.Entities.SaFitmentPackageOption tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.GetByFId(tmgr, _fId, start, pageLength, out totalCount);
			
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		/// This method wrap the 'Get' overload method.
		/// Gets all records from the datasource.
		/// </summary>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.GetAll(tmgr);
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		/// <summary>
		/// This method wrap the 'Get' overload method.
		/// Gets all records from the datasource.
		/// </summary>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		///<param name="start">Skip the first n values.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="totalCount">Out. Number of items in the datasource.</param>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.GetAll(tmgr, start, pageLength, out totalCount);
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
				/// <summary>
		/// This method wrap the 'GetPaged' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="totalCount">Output - total number of items in the resultset (independent of paging).</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetPaged(out int totalCount)
		{
			// A null where clause and null order, with start 0 and length int.MaxValue, request
			// every row as a single page.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// This method wrap the 'GetPaged' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Output - total number of items in the resultset (independent of paging).</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetPaged(int start, int pageLength, out int totalCount)
		{
			// A null where clause and null order page over all rows in provider order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
				
		/// <summary>
		/// This method wrap the 'Get' overload method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, excluding the WHERE keyword.</param>
		/// <param name="orderBy">Optional, SQL 'ORDER BY' clause, excluding the 'ORDER BY' keywords.</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Output - total number of items in the resultset (independent of paging).</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// Stays -1 when a failure is swallowed, so callers can tell a failure from an empty
			// result, which gives 0.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.GetPaged(tmgr, whereClause, orderBy, start, pageLength, out totalCount);
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		/// <summary>
		/// Gets the total number of items in the resultset.
		/// Useful for GetPaged overloads.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, excluding the WHERE keyword.</param>
		/// <param name="totalCount">Output - total number of items in the resultset (independent of paging).</param>
		/// <returns>Total number of items in the resultset.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches every matching row as one page only to obtain the count; the rows themselves
			// are discarded. With a null clause, the count covers the whole table.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns the same value that was written to the out parameter. It is -1 if the query
			// failed and the exception was swallowed.
			return totalCount;
		}
		
		#endregion
		
		#region 'Find' methods
		
		/// <summary>
		/// This method wrap the 'Find' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, excluding the WHERE keyword.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.Find(tmgr, whereClause);
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		/// <summary>
		/// This method wrap the 'Find' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, excluding the WHERE keyword.</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Output - total number of items in the resultset (independent of paging).</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.Find(tmgr, whereClause, start, pageLength, out totalCount);
					
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		#endregion
		
		#region 'Find' overloaded methods
		
		/// <summary>
		/// This method wrap the 'Find' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection with parameters (Filters, Operators, LeftParentheses|RightParentheses, ...).</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The cast to string selects the orderBy overload, because a bare null would be
			// ambiguous with the ISortColumnCollection overload.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// This method wrap the 'Find' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection with parameters (Filters, Operators, LeftParentheses|RightParentheses, ...).</param>
		/// <param name="sortColumns">An SortParameterCollection with sorting information (Column, OrderType - Asc|Desc, ...)</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before any
			// authorization check. Its text becomes the ORDER BY clause.
			return Find(parameters, sortColumns.ToString());
		}
		
		
		 /// <summary>
		/// This method wrap the 'Find' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection with parameters (Filters, Operators, LeftParentheses|RightParentheses, ...).</param>
		/// <param name="orderBy">SQL 'ORDER BY' clause, excluding the 'ORDER BY' keywords.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.Find(tmgr, parameters, orderBy);
			
					
			} catch (System.Exception ex) {
				
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		/// <summary>
		/// This method wrap the 'Find' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection with parameters (Filters, Operators, LeftParentheses|RightParentheses, ...).</param>
		/// <param name="sortColumns">An SortParameterCollection with sorting information (Column, OrderType - Asc|Desc, ...)</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total number of items in the datasource matching specified parameters.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null; its ToString output is passed on as the orderBy text.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
	
		/// <summary>
		/// This method wrap the 'Find' method.
		/// Gets a page of <see cref="QuariDex.Entities.TList`1"/> records from the datasource.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection with parameters (Filters, Operators, LeftParentheses|RightParentheses, ...).</param>
		/// <param name="orderBy">SQL 'ORDER BY' clause, excluding the 'ORDER BY' keywords.</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total number of items in the datasource matching specified parameters.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList`1"/> instance.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Stays -1 if the search fails and the exception is swallowed.
			count = -1;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> tmpEntity = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
			tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			
			tmpEntity = dataRepository.SaFitmentPackageOptionProvider.Find(tmgr, parameters, orderBy, start, pageLength, out count);
			
					
			} catch (System.Exception ex) {
				
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;}
			
			return tmpEntity;
		}
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// This method wrap the 'Insert' method.
		/// Inserts a new <c>QuariDex.Entities.SaFitmentPackageOption</c> record.
		/// </summary>
		/// <param name="entity">An instance of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(QuariDex.Entities.SaFitmentPackageOption entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs after authorization but before any connection is opened, so an
			// invalid entity never reaches the database. The exception carries the entity's own
			// error text.
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
				
			bool tmpResult = false;
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			
			try {
				// Read before ValidateOrCreateTransaction runs, so it records whether the caller
				// already owned a transaction. Only when it did not does this method commit, which
				// leaves an outer transaction for its owner to commit. Reading it after the call
				// would see the transaction just created and skip the commit.
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				// The commit runs only after the provider call returns, so a provider exception
				// skips it and the catch block rolls back instead.
				tmpResult = dataRepository.SaFitmentPackageOptionProvider.Insert(tmgr, entity);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				// The rollback also runs when the transaction belongs to an outer caller, so a
				// failure here undoes that caller's earlier work as well.
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				// HandleException decides, under the layer policy, whether the exception is
				// rethrown. When it returns false, the exception is swallowed and the method
				// returns false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpResult;
		}
		
		/// <summary>
		/// This method wrap the 'Insert' method.
		/// Inserts a new <c>QuariDex.Entities.TList&lt;SaFitmentPackageOption&gt;</c> record.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>The inserted collection.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Insert(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection must be valid. A single invalid item rejects the batch before
			// anything is written, and the errors of all items are gathered into the message.
			if (!entityCollection.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				// All items are written under one transaction manager, so a failure rolls back the
				// whole batch when this call created the transaction.
				dataRepository.SaFitmentPackageOptionProvider.Insert(tmgr, entityCollection);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned, including when a failure was swallowed.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// This method wrap the 'Update' method.
		/// Updates an existing <c>QuariDex.Entities.SaFitmentPackageOption</c> record.
		/// </summary>
		/// <param name="entity">An instance of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(QuariDex.Entities.SaFitmentPackageOption entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Update applies the same validity rule as Insert before touching the database.
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);
				
			bool tmpResult = false;
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider's boolean result is returned unchanged. It stays false when the
				// exception is swallowed.
				tmpResult = dataRepository.SaFitmentPackageOptionProvider.Update(tmgr, entity);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpResult;
		}
		
		/// <summary>
		/// This method wrap the 'Update' method.
		/// Updates a list of <c>QuariDex.Entities.SaFitmentPackageOption</c> records.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>The updated collection.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Update(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				dataRepository.SaFitmentPackageOptionProvider.Update(tmgr, entityCollection);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// This method wrap the 'Save' method.
		/// Save an <c>QuariDex.Entities.SaFitmentPackageOption</c> record.
		/// </summary>
		/// <param name="entity">An instance of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>A copy of the <see cref="Entity"/> instance with eventual AutoGenerated values (Identity, Guid).</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override QuariDex.Entities.SaFitmentPackageOption Save(QuariDex.Entities.SaFitmentPackageOption entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save applies the same validity rule before touching the database.
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);
				
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider's return value is ignored. The entity passed in is returned, so any
				// generated values must be written back to that same instance.
				dataRepository.SaFitmentPackageOptionProvider.Save(tmgr, entity);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returned even when a failure was swallowed, so a returned entity does not prove the
			// save succeeded.
			return entity;
		}
		
		/// <summary>
		/// This method wrap the 'Save' method.
		/// Save an <c>QuariDex.Entities.TList&lt;SaFitmentPackageOption&gt;</c> record.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>A copy of the <see cref="Entity"/> instance with eventual AutoGenerated values (Identity, Guid).</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Save(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				dataRepository.SaFitmentPackageOptionProvider.Save(tmgr, entityCollection);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// This method wrap the 'Delete' method.
		/// Deletes a <c>QuariDex.Entities.SaFitmentPackageOption</c> record.
		/// </summary>
		/// <param name="entity">An instance of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(QuariDex.Entities.SaFitmentPackageOption entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// An entity must pass validation even to be deleted.
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);
				
			bool tmpResult = false;
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				tmpResult = dataRepository.SaFitmentPackageOptionProvider.Delete(tmgr, entity);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpResult;
		}
		
		/// <summary>
		/// This method wrap the 'Delete' method.
		/// Deletes a list of <c>QuariDex.Entities.SaFitmentPackageOption</c> records.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>SaFitmentPackageOption</c> class.</param>
		/// <returns>The deleted collection.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> Delete(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				dataRepository.SaFitmentPackageOptionProvider.Delete(tmgr, entityCollection);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	This method wrap the 'Delete' method.
		/// Delete a <see cref="QuariDex.Entities.SaFitmentPackageOption"/> record.
		/// </summary>
		/// <param name="key">An instance of <see cref="SaFitmentPackageOptionKey"/> class.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public bool Delete(QuariDex.Entities.SaFitmentPackageOptionKey key)
		{
			// Only FId identifies the record to delete; the delete is authorized under the name
			// "Delete".
			return Delete(key.FId);
		}
		
		
		
		/// <summary>
		/// This method wrap the 'Delete' method.
		/// Deletes a <c>QuariDex.Entities.SaFitmentPackageOption</c> record from the datasource.
		/// </summary>
		/// <param name="_fId">Fitment package option identifier.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(int _fId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool tmpResult = false;
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction rather than passing
				// noTranByDefault.
				tmgr = ConnectionScope.ValidateOrCreateTransaction();
				
				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// False is returned when the provider reports no deletion or when a failure is
				// swallowed.
				tmpResult = dataRepository.SaFitmentPackageOptionProvider.Delete(tmgr, _fId);			if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpResult;
		}
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// This method wrap the 'GetByFId' method.
		/// Gets a <c>QuariDex.Entities.SaFitmentPackageOption</c> record from the datasource, and only the child entities specified in the parameter.
		/// </summary>
		/// <param name="_fId">Fitment package option identifier.</param>
		/// <param name="deep">If TRUE then deep loading will occur and child records will be attached to the returned <see cref="QuariDex.Entities.SaFitmentPackageOption"/> instance.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of child objects to deep load.</param>
		/// <returns>A<c>QuariDex.Entities.SaFitmentPackageOption"/></c> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaFitmentPackageOption DeepLoadByFId(int _fId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByFId");
			
			bool alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
			// GetByFId runs its own authorization and transaction handling, so this call is
			// checked under both "DeepLoadByFId" and "GetByFId".
			QuariDex.Entities.SaFitmentPackageOption tmpEntity = GetByFId(_fId);
			// When no record has this FId, deep loading is skipped and null is returned.
			if (tmpEntity != null)
				DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			
			return tmpEntity;
		}
		#endregion
		
		#region DeepLoad By Methods
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaFitmentPackageOption entity)
		{
			// Shallow load with the Excludes type and no child types, so nothing is filtered out.
			this.DeepLoad(entity, false, QuariDex.Data.DeepLoadType.ExcludeChildren);
		}
				
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaFitmentPackageOption entity, bool deep)
		{
			// With Excludes and an empty type list, no child type is left out of the load.
			this.DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.ExcludeChildren);
		}

		/// <summary>
		/// This method wrap the 'DeepLoad' method.
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child Type property array
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaFitmentPackageOption"/> instance</param>
		/// <param name="deep">Boolean. True if we do a full load, that is, we load all the properties marked as deep load;  otherwise False </param>
		/// <param name="deepLoadType">Type of deep load. We can eigther exclude a property or {include only}^ the properties passed in.</param>
		/// <param name="childTypes">Type array of the properties to exclude(or include) from the deep load</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaFitmentPackageOption entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Child records are attached to the entity instance passed in; this method returns
				// nothing.
				dataRepository.SaFitmentPackageOptionProvider.DeepLoad(tmgr, entity, deep, deepLoadType, childTypes);
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				// A swallowed failure leaves the entity partly loaded or not loaded at all, with
				// no signal to the caller.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection)
		{
			// Shallow load of every item, with no child types excluded.
			this.DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.ExcludeChildren);
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.ExcludeChildren);
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The whole collection is loaded under one transaction manager.
				dataRepository.SaFitmentPackageOptionProvider.DeepLoad(tmgr, entityCollection, deep, deepLoadType, childTypes);
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// This method wrap the 'DeepSave' method.
		/// Deep Save the <see cref="QuariDex.Entities.SaFitmentPackageOption"/> object to the database using a TransactionManager
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaFitmentPackageOption"/> instance</param>
		/// <returns>Success/Failure</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.SaFitmentPackageOption entity)
		{
			// IncludeChildren with an empty type list is the default strategy for deep save.
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
				
		/// <summary>
		/// This method wrap the 'DeepSave' method.
		/// Deep Save the <see cref="QuariDex.Entities.SaFitmentPackageOption"/> object to the database using a TransactionManager using a 
		/// specific save content strategy based on the <see cref="QuariDex.Data.DeepSaveType"/> enum
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaFitmentPackageOption"/> instance</param>
		/// <returns>Success/Failure</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.SaFitmentPackageOption entity, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save, the exception here is raised without the entity's error text.
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "DeepSave");
			
			bool tmpResult = false;
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				// Deep save uses the parameterless ValidateOrCreateTransaction.
				tmgr = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The entity and its children are saved under one transaction manager. The commit
				// runs only when this call created the transaction, so a failure part way rolls
				// back everything saved so far.
				tmpResult = dataRepository.SaFitmentPackageOptionProvider.DeepSave(tmgr, entity, deepSaveType, childTypes);		if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpResult;
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection)
		{
			// Defaults to IncludeChildren with no type filter, the same as the single-entity
			// overload.
			return this.DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// One invalid item rejects the whole collection before any save starts.
			if (!entityCollection.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "DeepSave");
			
			bool tmpResult = false;
			bool alreadyHasConnectionScope = false;
			QuariDex.Data.TransactionManager tmgr = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try {
				alreadyHasConnectionScope = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Returns the provider's result; it stays false when a failure is swallowed.
				tmpResult = dataRepository.SaFitmentPackageOptionProvider.DeepSave(tmgr, entityCollection, deepSaveType, childTypes);		if (!alreadyHasConnectionScope && (tmgr != null) && tmgr.IsOpen) tmgr.Commit();
			} catch (System.Exception ex) {
				if ((tmgr != null) && tmgr.IsOpen) tmgr.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return tmpResult;
		}
		#endregion
	} // end class
} // end namespace
