using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
 

/// <summary>
/// Summary description for SaPayPlanServiceBase
/// </summary>
namespace QuariDex.Services
{
	[DataObject]
	[CLSCompliant(true)]
	public class SaPayPlanServiceBase : ServiceBase<SaPayPlan, SaPayPlanKey>
	{
		#region Static Security Context

  		/// <summary>
  		/// One security context is shared by all instances of the service, so every call checks
  		/// authorization against the same static object.
  		/// </summary>
  		private static SecurityContext<SaPayPlan> securityContext = new SecurityContext<SaPayPlan>();
  
		/// <summary>
		/// Name of the Enterprise Library exception policy used for every method of this layer; it
		/// must match a policy defined in configuration.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";

		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call that supplies an argument; changing it
		/// changes how reads and most writes obtain a transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion

		#region Constructor
#pragma warning disable 1591
		public SaPayPlanServiceBase(){}
#pragma warning restore 1591


		#endregion


#region Custom Factory Methods

		/// <summary>
		/// Factory that only copies the arguments onto a new entity; it does no validation and no
		/// database work, so IsValid is first checked when the entity is saved.
		/// </summary>
		public static SaPayPlan CreateSaPayPlan(Nullable<System.Int32> _contractId, Nullable<System.Int32> _ordersId, System.String _ppPayMode, System.String _ppItemName, System.Int32 _ppItemMarker, Nullable<System.DateTime> _ppPrompt, Nullable<System.Int32> _helpPayTypeId, System.Decimal _ppPrice, System.Int32 _ppDcType, System.Int32 _state, System.Decimal _ppPayedAmount)
		{
			SaPayPlan newinstance = new SaPayPlan();
			newinstance.ContractId = _contractId;
			newinstance.OrdersId = _ordersId;
			newinstance.PpPayMode = _ppPayMode;
			newinstance.PpItemName = _ppItemName;
			newinstance.PpItemMarker = _ppItemMarker;
			newinstance.PpPrompt = _ppPrompt;
			newinstance.HelpPayTypeId = _helpPayTypeId;
			newinstance.PpPrice = _ppPrice;
			newinstance.PpDcType = _ppDcType;
			newinstance.State = _state;
			newinstance.PpPayedAmount = _ppPayedAmount;
			return newinstance;
		}
		#endregion


		#region Custom Methods

 


		public static SecurityContext<SaPayPlan> SecurityContext
		{
			get { return securityContext; }
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPayPlan Get(SaPayPlanKey key)
		{
			// The key is reduced to its PpId, so any other state on the key is ignored by Get.
			return GetByPpId(key.PpId);
		}

		#region GetByPpId
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByPpId' method.
		///	
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	
		/// <para>Search on the index(es): PK__sa_pay_p__1357370F7A98C2FB</para>
		/// </summary>
		/// <returns>Returns an instance of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPayPlan GetByPpId(System.Int32 _ppId)
		{
			// Authorization runs before the try block, so an authorization failure is not routed
			// through the exception policy or a rollback.
			SecurityContext.IsAuthorized("GetByPpId");
			SaPayPlan entity = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entity = DataRepository.SaPayPlanProvider.GetByPpId(tmgr, _ppId);
			}
			catch (Exception ex)
			{
				// A read never commits, but a failure still rolls back the open transaction, which
				// may belong to the caller.
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns null when no row matches or when the policy swallowed an exception.
			return entity;
		}
		
				
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByPpId' method.
		/// 
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		/// <para>Get data by paging</para>
		/// <para>Search on the index(es): PK__sa_pay_p__1357370F7A98C2FB</para>
		/// </summary>
		/// <returns>Returns an instance of the <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPayPlan GetByPpId(System.Int32 _ppId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPpId");
			// totalCount is set to -1 first, so a swallowed exception leaves -1 rather than a
			// count.
			totalCount = -1;
			SaPayPlan entity = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entity = DataRepository.SaPayPlanProvider.GetByPpId(tmgr, _ppId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion
		
		#region GetByContractId
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByContractId' method.
		///	
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	<para> FK__sa_pay_pl__contr__04FF852B Description: </para>
		/// <para>Search on the index(es): IA_CONTRACT_SA_PAY_1</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByContractId(System.Nullable<System.Int32> _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByContractId(tmgr, _contractId);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
				
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByContractId' method.
		/// 
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		/// <para>Get data by paging</para>
		/// <para> FK__sa_pay_pl__contr__04FF852B Description: </para>
		/// <para>Search on the index(es): IA_CONTRACT_SA_PAY_1</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByContractId(System.Nullable<System.Int32> _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			// -1 marks that no count was obtained; callers can tell it apart from a real count of
			// zero.
			totalCount = -1;
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByContractId(tmgr, _contractId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		#endregion
		
		#region GetByOrdersId
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByOrdersId' method.
		///	
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	<para> FK__sa_pay_pl__order__0FB750B3 Description: </para>
		/// <para>Search on the index(es): IA_ORDERS_SA_PAY_1</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByOrdersId(System.Nullable<System.Int32> _ordersId)
		{
			SecurityContext.IsAuthorized("GetByOrdersId");
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByOrdersId(tmgr, _ordersId);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
				
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByOrdersId' method.
		/// 
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		/// <para>Get data by paging</para>
		/// <para> FK__sa_pay_pl__order__0FB750B3 Description: </para>
		/// <para>Search on the index(es): IA_ORDERS_SA_PAY_1</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByOrdersId(System.Nullable<System.Int32> _ordersId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByOrdersId");
			totalCount = -1;
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByOrdersId(tmgr, _ordersId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		#endregion
		
		#region GetByHelpPayTypeId
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByHelpPayTypeId' method.
		///	
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	<para> FK__sa_pay_pl__helpP__0DCF0841 Description: </para>
		/// <para>Search on the index(es): IA_HELPPAYTYPE_SA_PAY_1</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByHelpPayTypeId(System.Nullable<System.Int32> _helpPayTypeId)
		{
			SecurityContext.IsAuthorized("GetByHelpPayTypeId");
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByHelpPayTypeId(tmgr, _helpPayTypeId);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
				
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByHelpPayTypeId' method.
		/// 
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		/// <para>Get data by paging</para>
		/// <para> FK__sa_pay_pl__helpP__0DCF0841 Description: </para>
		/// <para>Search on the index(es): IA_HELPPAYTYPE_SA_PAY_1</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByHelpPayTypeId(System.Nullable<System.Int32> _helpPayTypeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByHelpPayTypeId");
			totalCount = -1;
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByHelpPayTypeId(tmgr, _helpPayTypeId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		#endregion
		
		#region GetByPpPrompt
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByPpPrompt' method.
		///	
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		/// <para>Search on the index(es): IX_PROMPT_SA_PAY_PLAN</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByPpPrompt(System.Nullable<System.DateTime> _ppPrompt)
		{
			SecurityContext.IsAuthorized("GetByPpPrompt");
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByPpPrompt(tmgr, _ppPrompt);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
				
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByPpPrompt' method.
		/// 
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		/// <para>Get data by paging</para>
		/// <para>Search on the index(es): IX_PROMPT_SA_PAY_PLAN</para>
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> GetByPpPrompt(System.Nullable<System.DateTime> _ppPrompt, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPpPrompt");
			totalCount = -1;
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetByPpPrompt(tmgr, _ppPrompt, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results set.</param>
		/// <remarks>Operators must be capitalized (such as LIKE and IN), and the text search is case sensitive.</remarks>
		/// <returns>Returns a typed collection of SaPayPlan class.</returns>
		public virtual TList<SaPayPlan> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.Find(tmgr, whereClause);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results set.</param>
		/// <remarks>Operators must be capitalized (such as LIKE and IN), and the text search is case sensitive.</remarks>
		/// <param name="start">
		/// The first row to retrieve. The dataset contains no records when you
		/// specify a value for startIndex that is greater than the number of records available in the data source.
		///</param>
		///<param name="pageLength">The maximum number of rows to return in the result set. Defaults to Int32.MaxValue.</param>
		/// <param name="totalCount">The total number of records available in the data source.</param> 
		/// <returns>Returns a typed collection of SaPayPlan class.</returns>
		public override TList<SaPayPlan> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.Find(tmgr, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters">Specifies the conditions that columns must meet to be included in the results set.</param>
		/// <returns>Returns a typed collection of SaPayPlan class.</returns>
		/// <remarks>
		///This methods uses a custom dynamic methods to find data against the database using ADO.NET directly.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual TList<SaPayPlan> Find(IFilterParameterCollection parameters)
		{
			// The null order string means no sort order is applied.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Returns rows that match filter in the SQL WHERE FROM statement.
		/// Data is ordererd by column(s) specified in the SortColumnCollection.
		/// </summary>
		/// <param name="parameters">Contains the filter parameters used in the SQL WHERE statement.</param>
		/// <param name="sortColumns">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <remarks>
		///This methods uses a custom dynamic methods to find data against the database using ADO.NET directly.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual TList<SaPayPlan> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// The sort collection is turned into an order-by string through ToString, so a null
			// sortColumns throws before any authorization check.
			return Find(parameters, ((ISortColumnCollection)sortColumns).ToString());
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters">Specifies the conditions that columns must meet to be included in the results set.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <remarks>
		///This methods uses a custom dynamic methods to find data against the database using ADO.NET directly.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual TList<SaPayPlan> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tmgr = null;
			TList<SaPayPlan> entityList = null;
			NetTiersProvider DataRepository = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.Find(tmgr, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}

		/// <summary>
		/// Gets the total number of Items from the DataSource
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results set.</param>
		/// <remarks>Operators must be capitalized (such as LIKE and IN), and the text search is case sensitive.</remarks>
		/// <param name="totalCount">The total number of records available in the data source.</param> 
		/// <returns>Returns the number of items found in the count output parameter.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches the matching rows with start 0 and page length Int32.MaxValue only to get
			// the total, so every matching row is read.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// The same count is both returned and placed in the out parameter; -1 means the count
			// was not obtained.
			return totalCount;
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// Search within all the values of foreign keys.
		/// </summary>
		/// <param name="parameters">Specifies the conditions that columns must meet to be included in the results set.</param>
		/// <param name="sortColumns">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">
		/// The first row to retrieve. The dataset contains no records when you
		/// specify a value for startIndex that is greater than the number of records available in the data source.
		///</param>
		///<param name="pageLength">The maximum number of rows to return in the result set. Defaults to Int32.MaxValue.</param>
		/// <param name="count">The total number of records available in the data source.</param> 
		/// <returns>Returns a typed collection of SaPayPlan class.</returns>
		/// <remarks>
		///This methods uses a custom dynamic methods to find data against the database using ADO.NET directly.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual TList<SaPayPlan> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same ToString conversion as the unpaged overload; a null sortColumns throws here.
			return Find(parameters, ((ISortColumnCollection)sortColumns).ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// Search within all the values of foreign keys.
		/// </summary>
		/// <param name="parameters">Specifies the conditions that columns must meet to be included in the results set.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">
		/// The first row to retrieve. The dataset contains no records when you
		/// specify a value for startIndex that is greater than the number of records available in the data source.
		///</param>
		///<param name="pageLength">The maximum number of rows to return in the result set. Defaults to Int32.MaxValue.</param>
		/// <param name="count">The total number of records available in the data source.</param> 
		/// <returns>Returns a typed collection of SaPayPlan class.</returns>
		/// <remarks>
		///This methods uses a custom dynamic methods to find data against the database using ADO.NET directly.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual TList<SaPayPlan> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			// count starts at -1 so a swallowed exception leaves a value that cannot be a real
			// count.
			count = -1;
			TransactionManager tmgr = null;
			TList<SaPayPlan> entityList = null;
			NetTiersProvider DataRepository = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.Find(tmgr, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
		#endregion

		#region GetAll

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		public override TList<SaPayPlan> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetAll(tmgr);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}



		/// <summary>
		/// Gets records from the datasource using a SQL statement 
		///	This method get rows by paging, it returns the specified page from the entire list using a getAll method.
		/// </summary>
		public virtual TList<SaPayPlan> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaPayPlan> entityList = null;
			TransactionManager tmgr = null;
			NetTiersProvider DataRepository = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetAll(tmgr, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		#endregion
		
		#region GetPaged
		
		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="totalCount">Returns the total row count</param>
		public virtual TList<SaPayPlan> GetPaged(out int totalCount)
		{
			// A null where clause and null order fetch every row in one page of Int32.MaxValue
			// rows.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="start">
		/// The first row to retrieve. The dataset contains no records when you
		/// specify a value for startIndex that is greater than the number of records available in the data source.
		///</param>
		///<param name="pageLength">The maximum number of rows to return in the result set. Defaults to Int32.MaxValue.</param>
		/// <param name="totalCount">Returns the total row count</param>
		public virtual TList<SaPayPlan> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Paging with no filter and no sort; start and pageLength pass through unchanged.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		///<param name="whereClause">The query to filter the data.</param>
		///<param name="orderBy">The query to sort the data.</param>
		/// <param name="start">
		/// The first row to retrieve. The dataset contains no records when you
		/// specify a value for startIndex that is greater than the number of records available in the data source.
		///</param>
		///<param name="pageLength">The maximum number of rows to return in the result set. Defaults to Int32.MaxValue.</param>
		/// <param name="totalCount">Returns the total row count</param>
		public override TList<SaPayPlan> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// GetPaged has its own authorization name, so GetTotalItems and the shorter GetPaged
			// overloads need the GetPaged right, not Find.
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TransactionManager tmgr = null;
			TList<SaPayPlan> entityList = null;
			NetTiersProvider DataRepository = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
		
				entityList = DataRepository.SaPayPlanProvider.GetPaged(tmgr, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		#endregion GetPaged
		#region Insert
		
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.Insert(TransactionManager, SaPayPlan)' method.
		///	Insert a row in the 'sa_pay_plan' table.
		/// </summary>		
		/// <returns>Returns <c>true</c> if success; otherwise <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPayPlan entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without touching the database or the connection scope.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}


			bool result = false;
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction, because after that
				// call a transaction may exist and the caller's own transaction could no longer be
				// told apart from one created here.
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;

				result = DataRepository.SaPayPlanProvider.Insert(tmgr, entity);
				// Commit only when no transaction was active on entry; if the caller owns an outer
				// transaction, committing here would end it early, so the caller commits instead.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();


			}
			catch (Exception exc)
			{
				// Any failure rolls back the current transaction, including one the caller opened,
				// so an outer unit of work is also undone when this insert fails.
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				// HandleException applies the shared service-layer policy; the exception is
				// rethrown only when it returns true, otherwise the method returns result, which
				// is still false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		/// <summary>
		///		Inserts a list of items in the datasource 
		/// 
		/// <para>
		///		<see cref="SqlSaPayPlanProvider.Insert(TransactionManager, TList{SaPayPlan})"/>
		///	</para>
		/// </summary>
		/// <param name="entityCollection">The entities to insert.</param>
		/// <returns>The entities.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaPayPlan> Insert(TList<SaPayPlan> entityCollection)
		{			
			SecurityContext.IsAuthorized("Insert");

			// The whole collection must be valid; one invalid entity rejects the batch, and the
			// error text gathers the errors of every entity in the list.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaPayPlan>(entityCollection));
			}

			
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;		
				
				DataRepository.SaPayPlanProvider.Insert(tmgr, entityCollection); 
				// The batch insert commits as one unit only when this call owns the transaction;
				// otherwise the entities stay pending in the caller's transaction.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();


			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// The same list instance passed in is returned, so any values the provider sets on the
			// entities during insert can be read from it.
			return entityCollection;
		}
		#endregion


		#region Update

		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.Update(TransactionManager, SaPayPlan)' method.
		///	Update a row in the 'sa_pay_plan' table.
		/// </summary>		
		/// <returns>Returns <c>true</c> if success; otherwise <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPayPlan entity)
		{
			SecurityContext.IsAuthorized("Update");

			// Update checks the entity before touching the database, so invalid data never reaches
			// the update statement.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}


			bool result = false;
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;

				result = DataRepository.SaPayPlanProvider.Update(tmgr, entity);
				// Commit only when this call started the transaction, as in Insert.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();

			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		/// <summary>
		///		Updates a list of items with the specified value in the datasource 
		/// 
		/// <para>
		///		<see cref="SqlSaPayPlanProvider.Update(TransactionManager, TList{SaPayPlan})"/>
		///	</para>
		/// </summary>
		/// <param name="entityCollection">The entities to update.</param>
		/// <returns>The entities.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPayPlan> Update(TList<SaPayPlan> entityCollection)
		{			
			SecurityContext.IsAuthorized("Update");

			// One invalid entity rejects the whole update batch before any row is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaPayPlan>(entityCollection));
			}
			
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;		
				
				DataRepository.SaPayPlanProvider.Update(tmgr, entityCollection); 
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();


			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region Save
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.Save(TransactionManager, SaPayPlan)' method.
		///	Save a row in the 'sa_pay_plan' table.
		/// </summary>		
		/// <returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPayPlan Save(SaPayPlan entity)
		{
			SecurityContext.IsAuthorized("Save");

			// Save is refused for an invalid entity in the same way as Insert and Update.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}


			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;

				DataRepository.SaPayPlanProvider.Save(tmgr, entity);
				// Commit only when no transaction was active on entry.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();


			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Returns the entity passed in, not a reloaded copy.
			return entity;
		}
		
		/// <summary>
		///		Saves a list of items in the datasource 
		/// 
		/// <para>
		///		<see cref="SqlSaPayPlanProvider.Save(TransactionManager, TList{SaPayPlan})"/>
		///	</para>
		/// </summary>
		/// <param name="entityCollection">The entities to save.</param>
		/// <returns>The entities.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPayPlan> Save(TList<SaPayPlan> entityCollection)
		{			
			SecurityContext.IsAuthorized("Save");

			// The collection save is all or nothing on validation: one invalid entity blocks every
			// save.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaPayPlan>(entityCollection));
			}
			
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;		

				DataRepository.SaPayPlanProvider.Save(tmgr, entityCollection);								
				// The whole collection is committed together only when this call owns the
				// transaction.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.Delete(SaPayPlanKey key)' method.
		///	Delete a row in the 'sa_pay_plan' table.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns <c>true</c> if success; otherwise <c>false</c>.</returns> 
		public bool Delete(SaPayPlanKey key)
		{
			// Without a loaded entity on the key, an empty byte array is passed as the timestamp
			// instead of null; what the provider does with an empty timestamp is decided there,
			// not here.
			return Delete(key.PpId, key.Entity != null ? key.Entity.TimeStamp : new byte[0]);
		}


		/// <summary>
		/// 	Deletes a row in the 'sa_pay_plan' table.
		/// </summary>
		/// <returns>Returns <c>true</c> if success; otherwise <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(
			System.Int32 _ppId,
			System.Byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");

			bool result = false;
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				// Unlike the other writes, this calls ValidateOrCreateTransaction with no argument
				// rather than passing noTranByDefault, so the transaction it gets depends on that
				// overload's own default.
				tmgr = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;	
				result = DataRepository.SaPayPlanProvider.Delete(tmgr, _ppId, _timeStamp);
				// The result of the provider delete is kept and returned; false is returned both
				// when the provider reports no row deleted and when a handled exception is
				// swallowed.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}
        
		#endregion
	    /// <summary>
		/// 	Deletes a list of <see cref="SaPayPlan"/> objects.
		/// </summary>
		/// <returns>Returns TList of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaPayPlan> Delete(TList<SaPayPlan> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			// Deleting a collection also demands that every entity pass validation, so a list
			// holding one invalid entity deletes nothing.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaPayPlan>(entityCollection));
			}

			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;		

				DataRepository.SaPayPlanProvider.Delete(tmgr, entityCollection);	
							
				// Commit of the batch delete, again only when no outer transaction existed on
				// entry.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.Delete(TransactionManager, SaPayPlan)' method.
		///	Delete a row in the 'sa_pay_plan' table.
		/// </summary>
		/// <param name="entity">Entity&lt;T&gt; instance</param>
		/// <returns>Returns <c>true</c> if success; otherwise <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPayPlan entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// A single delete is refused for an invalid entity, even though only its key and
			// timestamp would be needed to remove the row.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool result = false;
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;		

				result = DataRepository.SaPayPlanProvider.Delete(tmgr, entity);	
				// Single-entity delete commits only when no outer transaction existed on entry.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}

		#endregion
		#region DeepLoad Methods
	 
		#region DeepLoadByPpId
		
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByPpId' method.
		///	
		///	<para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	
		/// <para>Search on the index(es): PK__sa_pay_p__1357370F7A98C2FB</para>
		/// </summary>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		/// <param name="deepLoadType">NetTiers.DeepLoadType Enumeration to Include/Exclude object(s) in deep load.</param>
		/// <param name="childTypes">NetTiers.EntityType Array to Include/Exclude object(s) in deep load.</param>
		/// <returns>Returns an instance of <see cref="SaPayPlan"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPayPlan DeepLoadByPpId(System.Int32 _ppId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPpId");

			// This flag is read but never used; the commit and rollback decisions are made inside
			// GetByPpId and DeepLoad.
			bool isTransactionActive = ConnectionScope.Current.HasTransaction;
			// Two separate authorization checks happen here: one for DeepLoadByPpId and one inside
			// GetByPpId, so a caller needs both rights.
			SaPayPlan entity = GetByPpId(_ppId);
			// A missing row gives null from GetByPpId, and the null check skips the deep load so
			// null is returned to the caller.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion	
		#region DeepLoadByContractId
		
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByContractId' method.
		///	
		///	 <para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	
		///	 <para>FK__sa_pay_pl__contr__04FF852B Description: </para>
		/// <para>Search on the index(es): IA_CONTRACT_SA_PAY_1</para>
		/// </summary>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		/// <param name="deepLoadType">NetTiers.DeepLoadType Enumeration to Include/Exclude object(s) in deep load.</param>
		/// <param name="childTypes">NetTiers.EntityType Array to Include/Exclude object(s) in deep load.</param>
		/// <returns>Returns a <see cref="TList{SaPayPlan}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> DeepLoadByContractId(System.Nullable<System.Int32> _contractId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");

			bool isTransactionActive = ConnectionScope.Current.HasTransaction;
			TList<SaPayPlan> entity = GetByContractId(_contractId);
			// The null check covers the case where GetByContractId swallowed an exception under
			// the policy and returned null; an empty list is still passed to DeepLoad.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion	
		#region DeepLoadByOrdersId
		
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByOrdersId' method.
		///	
		///	 <para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	
		///	 <para>FK__sa_pay_pl__order__0FB750B3 Description: </para>
		/// <para>Search on the index(es): IA_ORDERS_SA_PAY_1</para>
		/// </summary>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		/// <param name="deepLoadType">NetTiers.DeepLoadType Enumeration to Include/Exclude object(s) in deep load.</param>
		/// <param name="childTypes">NetTiers.EntityType Array to Include/Exclude object(s) in deep load.</param>
		/// <returns>Returns a <see cref="TList{SaPayPlan}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> DeepLoadByOrdersId(System.Nullable<System.Int32> _ordersId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByOrdersId");

			bool isTransactionActive = ConnectionScope.Current.HasTransaction;
			TList<SaPayPlan> entity = GetByOrdersId(_ordersId);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion	
		#region DeepLoadByHelpPayTypeId
		
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByHelpPayTypeId' method.
		///	
		///	 <para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	
		///	 <para>FK__sa_pay_pl__helpP__0DCF0841 Description: </para>
		/// <para>Search on the index(es): IA_HELPPAYTYPE_SA_PAY_1</para>
		/// </summary>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		/// <param name="deepLoadType">NetTiers.DeepLoadType Enumeration to Include/Exclude object(s) in deep load.</param>
		/// <param name="childTypes">NetTiers.EntityType Array to Include/Exclude object(s) in deep load.</param>
		/// <returns>Returns a <see cref="TList{SaPayPlan}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> DeepLoadByHelpPayTypeId(System.Nullable<System.Int32> _helpPayTypeId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByHelpPayTypeId");

			bool isTransactionActive = ConnectionScope.Current.HasTransaction;
			TList<SaPayPlan> entity = GetByHelpPayTypeId(_helpPayTypeId);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion	
		#region DeepLoadByPpPrompt
		
		/// <summary>
		///	This method wrap the '_SaPayPlanProvider.GetByPpPrompt' method.
		///	
		///	 <para>It execute a SELECT on the 'sa_pay_plan' table.</para>
		///	
		/// <para>Search on the index(es): IX_PROMPT_SA_PAY_PLAN</para>
		/// </summary>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		/// <param name="deepLoadType">NetTiers.DeepLoadType Enumeration to Include/Exclude object(s) in deep load.</param>
		/// <param name="childTypes">NetTiers.EntityType Array to Include/Exclude object(s) in deep load.</param>
		/// <returns>Returns a <see cref="TList{SaPayPlan}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPayPlan> DeepLoadByPpPrompt(System.Nullable<System.DateTime> _ppPrompt, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPpPrompt");

			bool isTransactionActive = ConnectionScope.Current.HasTransaction;
			TList<SaPayPlan> entity = GetByPpPrompt(_ppPrompt);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion	
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="SaPayPlan"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaPayPlan"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPayPlan entity)
		{
			// Default shallow load that includes all child types; an empty type filter with
			// IncludeChildren does not narrow the load.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaPayPlan"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaPayPlan"/> object to load.</param>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPayPlan entity, bool deep)
		{
			// Same defaults as above, with only the cascade flag chosen by the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaPayPlan"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaPayPlan"/> object to load.</param>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		/// <param name="deepLoadType">DeepLoad Type (Include or Exclude filtered type).</param>
		/// <param name="childTypes">Type filter used only in Include or Exclude DeepLoadType.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPayPlan entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tmgr = null;

			try
			{
				// Loads run with noTranByDefault, which is false, and never commit; a transaction
				// is only rolled back when the load fails.
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.SaPayPlanProvider.DeepLoad(tmgr, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="SaPayPlan"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaPayPlan"/> objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPayPlan> entityCollection)
		{
			// Shallow load of every entity in the list with no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaPayPlan"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaPayPlan"/> objects to load.</param>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPayPlan> entityCollection, bool deep)
		{
			// Collection load with the caller's cascade flag and no type filter.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaPayPlan"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaPayPlan"/> objects to load.</param>
		/// <param name="deep">Indicates if the entity should be deep loaded in cascade.</param>
		/// <param name="deepLoadType">DeepLoad Type (Include or Exclude filtered type).</param>
		/// <param name="childTypes">Type filter used only in Include or Exclude DeepLoadType.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPayPlan> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tmgr = null;

			try
			{
				// As with the single-entity load, nothing is committed; only a failure rolls back
				// the transaction.
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.SaPayPlanProvider.DeepLoad(tmgr, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaPayPlan"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="SaPayPlan"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPayPlan entity)
		{			
			// Deep save with IncludeChildren and no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaPayPlan"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="SaPayPlan"/> instance</param>
		/// <param name="deepSaveType">DeepSave Type (Include or Exclude filtered type).</param>
		/// <param name="childTypes">Type filter used only in Include or Exclude DeepSaveType.</param>
		/// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPayPlan entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// This EntityNotValidException carries no error text, unlike Insert, Update and Save,
			// which pass entity.Error.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
		
			bool result = false;
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				// Deep save also uses the no-argument overload, because saving an object graph
				// touches several rows and tables that should succeed or fail together.
				tmgr = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.SaPayPlanProvider.DeepSave(tmgr, entity, deepSaveType, childTypes);

				// The deep save commits its graph only when this call started the transaction.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();

			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaPayPlan"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="SaPayPlan"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPayPlan> entityCollection)
		{			
			// Collection deep save with IncludeChildren and no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaPayPlan"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="SaPayPlan"/> instance</param>
		/// <param name="deepSaveType">DeepSave Type (Include or Exclude filtered type).</param>
		/// <param name="childTypes">Type filter used only in Include or Exclude DeepSaveType.</param>
		/// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPayPlan> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// Like the single deep save, the exception carries no gathered error text.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
		
			bool result = false;
			bool isTransactionActive = false;
			TransactionManager tmgr = null;

			try
			{
				isTransactionActive = ConnectionScope.Current.HasTransaction;
				// Same as the single-entity deep save: the whole collection graph is written under
				// the transaction obtained by the no-argument overload.
				tmgr = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.SaPayPlanProvider.DeepSave(tmgr, entityCollection, deepSaveType, childTypes);

				// Commit of the whole collection graph only when no outer transaction existed on
				// entry.
				if(!isTransactionActive) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();

			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// false is returned both when the provider reports failure and when a handled
			// exception is swallowed.
			return result;
		}
		
		#endregion		
	} // end class
} // end namespace
