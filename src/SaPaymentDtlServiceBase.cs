#region using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the base class for any service that works on top of <see cref="SaPaymentDtl"/>.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class SaPaymentDtlServiceBase : ServiceBase<SaPaymentDtl, SaPaymentDtlKey>
	{
		#region Factory

		/// <summary>
		/// Creates a new SaPaymentDtl instance initialized with the specified parameters.
		/// </summary>
		public static SaPaymentDtl CreateSaPaymentDtl(int _paymentId, int _pdDcType, int? _clientId, string _pdMoneyType, decimal _pdExchangeRate, decimal _pdCash, decimal _pdAmount, string _pdBalanceMode, string _pdClientBank, string _pdClientBankNo, string _pdBank, string _pdBankNo, string _pdCheckNo, int _pdItemType, int _payPlanId, int? _roomId, int? _contractId, int? _ordersId, int _helpPayTypeId, int _pdZhuanPaymentDtlId, string _pdBillNo, string _pdPayType, string _pdBalanceModeName)
		{
			// Only sets the given fields; nothing is validated or stored until the entity is
			// passed to Insert or Save, which is where IsValid is checked.
			SaPaymentDtl newEntity = new SaPaymentDtl();
			
			newEntity.PaymentId = _paymentId;
			newEntity.PdDcType = _pdDcType;
			newEntity.ClientId = _clientId;
			newEntity.PdMoneyType = _pdMoneyType;
			newEntity.PdExchangeRate = _pdExchangeRate;
			newEntity.PdCash = _pdCash;
			newEntity.PdAmount = _pdAmount;
			newEntity.PdBalanceMode = _pdBalanceMode;
			newEntity.PdClientBank = _pdClientBank;
			newEntity.PdClientBankNo = _pdClientBankNo;
			newEntity.PdBank = _pdBank;
			newEntity.PdBankNo = _pdBankNo;
			newEntity.PdCheckNo = _pdCheckNo;
			newEntity.PdItemType = _pdItemType;
			newEntity.PayPlanId = _payPlanId;
			newEntity.RoomId = _roomId;
			newEntity.ContractId = _contractId;
			newEntity.OrdersId = _ordersId;
			newEntity.HelpPayTypeId = _helpPayTypeId;
			newEntity.PdZhuanPaymentDtlId = _pdZhuanPaymentDtlId;
			newEntity.PdBillNo = _pdBillNo;
			newEntity.PdPayType = _pdPayType;
			newEntity.PdBalanceModeName = _pdBalanceModeName;

			return newEntity;
		}

		#endregion

		#region SecurityContext
		
		/// <summary>
		/// One static context is shared by all instances and threads of this service, so every
		/// IsAuthorized check here goes through the same object.
		/// </summary>
		private static SecurityContext<SaPaymentDtl> securityContext = new SecurityContext<SaPaymentDtl>();
		
		/// <summary>
		/// Gets a strongly typed <see cref="SecurityContext"/> object.
		/// </summary>
		public static SecurityContext<SaPaymentDtl> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion
			
		#region GetByPdId

		/// <summary>
		///	Gets a SaPaymentDtl object from the datasource based on its primary key.
		/// </summary>
		/// <returns>An instance of the <see cref="SaPaymentDtl"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPaymentDtl Get(SaPaymentDtlKey key)
		{			
			// Only PdId is read from the key; any other key content plays no part in the lookup.
			return GetByPdId(key.PdId);			
		}
		
		/// <summary>
		///	Gets a SaPaymentDtl object from the datasource based on its primary key.
		/// </summary>
		/// <returns>An instance of the <see cref="SaPaymentDtl"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPaymentDtl GetByPdId(int _pdId)
		{
			// Each data method checks permission under its own name before opening a connection,
			// so access can be granted per operation; overloads share one name and so share one
			// permission.
			SecurityContext.IsAuthorized("GetByPdId");
			
			SaPaymentDtl _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByPdId(tm, _pdId);
			}
			catch (Exception exceptionInfo)
			{
				// A read can still fail inside a caller's transaction; rolling back here ends that
				// shared transaction too, so the caller must not assume it is still open after an
				// exception.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// When the policy swallows the exception, the method falls through and returns
				// null, so callers must treat null as both "not found" and "failed and handled".
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
						
			return _saPaymentDtl;
		}
		
		/// <summary>
		///	Gets a SaPaymentDtl object from the datasource with paging support based on its primary key.
		/// </summary>
		/// <returns>An instance of the <see cref="SaPaymentDtl"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPaymentDtl GetByPdId(int _pdId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPdId");
			// Set before the try so the out parameter is assigned on every path; if the provider
			// call fails and the policy swallows the exception, callers see -1 rather than a
			// count.
			totalCount = -1;
			SaPaymentDtl _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength are handed to the provider unchanged; this layer does no
				// range checks on them.
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByPdId(tm, _pdId, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		#endregion "GetByPdId"
		
		#region GetByPaymentId

		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'PaymentId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByPaymentId(int _paymentId)
		{
			SecurityContext.IsAuthorized("GetByPaymentId");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByPaymentId(tm, _paymentId);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		
		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'PaymentId'.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByPaymentId(int _paymentId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPaymentId");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByPaymentId(tm, _paymentId, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		#endregion "PaymentId"
		
		#region GetByClientId

		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'ClientId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByClientId(int? _clientId)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByClientId(tm, _clientId);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		
		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'ClientId'.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByClientId(int? _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByClientId(tm, _clientId, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		#endregion "ClientId"
		
		#region GetByContractId

		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'ContractId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByContractId(int? _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByContractId(tm, _contractId);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		
		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'ContractId'.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByContractId(int? _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByContractId(tm, _contractId, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		#endregion "ContractId"
		
		#region GetByOrdersId

		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'OrdersId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByOrdersId(int? _ordersId)
		{
			SecurityContext.IsAuthorized("GetByOrdersId");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByOrdersId(tm, _ordersId);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		
		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'OrdersId'.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByOrdersId(int? _ordersId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByOrdersId");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByOrdersId(tm, _ordersId, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		#endregion "OrdersId"
		
		#region GetByHelpPayTypeId

		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'HelpPayTypeId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByHelpPayTypeId(int _helpPayTypeId)
		{
			SecurityContext.IsAuthorized("GetByHelpPayTypeId");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByHelpPayTypeId(tm, _helpPayTypeId);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		
		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'HelpPayTypeId'.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByHelpPayTypeId(int _helpPayTypeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByHelpPayTypeId");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByHelpPayTypeId(tm, _helpPayTypeId, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		#endregion "HelpPayTypeId"
		
		#region GetByPayPlanId

		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'PayPlanId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByPayPlanId(int _payPlanId)
		{
			SecurityContext.IsAuthorized("GetByPayPlanId");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByPayPlanId(tm, _payPlanId);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		
		/// <summary>
		///	Gets a list of SaPaymentDtl objects from the datasource filtering by 'PayPlanId'.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> GetByPayPlanId(int _payPlanId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPayPlanId");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetByPayPlanId(tm, _payPlanId, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
				
			return _saPaymentDtl;
		}
		#endregion "PayPlanId"
		
			
	
		#region GetAll

		/// <summary>
		///	Gets all records from the datasource.
		/// </summary>
		public override TList<SaPaymentDtl> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetAll(tm);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _saPaymentDtl;
		}

		/// <summary>
		///	Gets all records from the datasource.
		/// </summary>
		public virtual TList<SaPaymentDtl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _saPaymentDtl;
		}

		/// <summary>
		///	Gets all records from the datasource.
		/// </summary>
		public virtual TList<SaPaymentDtl> GetPaged(out int totalCount)
		{
            // Asks for every row as one page: start 0 with a page length of Int32.MaxValue, so the
            // result holds all records and totalCount equals the list size.
            return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		///	Gets all records from the datasource.
		/// </summary>
		public virtual TList<SaPaymentDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Passing null for both the where clause and the order leaves filtering and sorting
			// entirely to the provider's defaults.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The <c>WHERE</c> clause of the SQL statement to execute.</param>
		public override TList<SaPaymentDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Authorization is checked against the name "GetPaged", so GetTotalItems and the two
			// shorter GetPaged overloads are governed by this same permission.
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			return _saPaymentDtl;
		}
		
		/// <summary>
		/// Gets the total number of items in the <see cref="TList&lt;SaPaymentDtl&gt;"/>
		/// </summary>
		/// <param name="whereClause">The <c>WHERE</c> clause of the SQL statement to execute.</param>
		/// <returns>Total number of items in the <see cref="TList&lt;SaPaymentDtl&gt;"/>. </returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches every matching row just to learn the count; the rows are discarded and only
			// totalCount is used, so the cost grows with the size of the match.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// Returns the same value written to the out parameter; if the query failed and was
			// swallowed, both are -1.
			return totalCount;
		}

		#endregion
				
		#region Find
		
		#region Find By IFilterParameterCollection
		
		/// <summary>
		///	Finds rows in the datasource that satisfies the specified parameters.
		/// </summary>
		/// <remarks>
		/// Operators default to Equals and concatenation defaults to AND if not specified.
		/// </remarks>
		public virtual TList<SaPaymentDtl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.Find(tm, whereClause);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			return _saPaymentDtl;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified parameters.
		/// </summary>
		/// <remarks>
		/// Operators default to Equals and concatenation defaults to AND if not specified.
		/// </remarks>
		public override TList<SaPaymentDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			return _saPaymentDtl;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified parameters.
		/// </summary>
		/// <remarks>
		/// Operators default to Equals and concatenation defaults to AND if not specified.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		public virtual TList<SaPaymentDtl> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload, so the search runs with no ORDER BY supplied by
			// this layer.
			return Find(parameters, (string) null);
		}			
		
		/// <summary>
		///	Finds rows in the datasource that satisfies the specified parameters.
		/// </summary>
		/// <remarks>
		/// Operators default to Equals and concatenation defaults to AND if not specified.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		public virtual TList<SaPaymentDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is turned into an order string with ToString, so its textual form must
			// be a valid order clause for the provider.
			return Find(parameters, sortColumns.ToString());
		}			
		
		/// <summary>
		/// Finds rows in the datasource that satisfies the specified parameters.
		/// </summary>
		/// <remarks>
		/// Operators default to Equals and concatenation defaults to AND if not specified.
		/// </remarks>
		public virtual TList<SaPaymentDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			return _saPaymentDtl;
		}		
		
		/// <summary>
		///	Finds rows in the datasource that satisfies the specified parameters.
		/// </summary>
		/// <remarks>
		/// Operators default to Equals and concatenation defaults to AND if not specified.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaPaymentDtl&gt;"/> instance.</returns>
		public virtual TList<SaPaymentDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}			
		
		/// <summary>
		/// Finds rows in the datasource that satisfies the specified parameters.
		/// </summary>
		/// <remarks>
		/// Operators default to Equals and concatenation defaults to AND if not specified.
		/// </remarks>
		public virtual TList<SaPaymentDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Set before the try so count stays -1 when the search fails and the exception is
			// swallowed.
			count = -1;
			
			TransactionManager tm = null;
			TList<SaPaymentDtl> _saPaymentDtl = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_saPaymentDtl = currentProvider.SaPaymentDtlProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _saPaymentDtl;
		}
		
		#endregion

		#endregion "Find"		

		#region Insert

		/// <summary>
		/// Inserts a SaPaymentDtl object.
		/// </summary>
		/// <param name="entity">SaPaymentDtl Object to insert. Cannot be null.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPaymentDtl entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without touching the data source or the exception policy.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool _result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction runs, so it is true
				// only when the caller already opened a transaction in this connection scope. In
				// that case the commit below is skipped and the caller decides when to commit;
				// when it is false, this method owns the transaction it creates and commits it
				// itself.
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.SaPaymentDtlProvider.Insert(tm, entity);
				// Commits only a transaction this call started; a caller's transaction is left
				// open so that several service calls can commit or roll back together.
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exceptionInfo)
			{
				// Rollback runs even when the transaction belongs to the caller, so a failed
				// insert inside a larger unit of work undoes that whole unit, not just this row.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// HandleException applies the named Enterprise Library policy; when it returns
				// true the original exception is rethrown with its stack intact, and when it
				// returns false the exception is swallowed and the method returns false.
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			return _result;
		}
		
		/// <summary>
		/// Inserts a <see cref="SaPaymentDtl"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaPaymentDtl&gt;"/> instance to insert. Cannot be null.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaPaymentDtl> Insert(TList<SaPaymentDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection must pass validation; a single invalid entity stops the batch
			// before anything is written, and the exception carries the errors gathered from every
			// entity in the list.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaPaymentDtl>(entityCollection));
			}
			
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider writes into the same objects, so the collection returned below is
				// the caller's own list after the insert, not a fresh copy.
				currentProvider.SaPaymentDtlProvider.Insert(tm, entityCollection);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			// The list is returned even when the insert failed and the policy swallowed the
			// exception, so a returned list does not prove the rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region Update
		
		/// <summary>
		/// Updates an existing <see cref="SaPaymentDtl"/> object.
		/// </summary>
		/// <param name="entity">SaPaymentDtl Object to Update. cannot be null.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPaymentDtl entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Checked before the transaction starts, so an invalid entity never reaches the
			// provider.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);

			bool _result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Returns the provider's result as is; false here can mean no row matched as well
				// as a swallowed failure.
				_result = currentProvider.SaPaymentDtlProvider.Update(tm, entity);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
            }
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Updates a list of <see cref="SaPaymentDtl"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaPaymentDtl&gt;"/> instance to update. Cannot be null.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPaymentDtl> Update(TList<SaPaymentDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaPaymentDtl>(entityCollection));
			}
			
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPaymentDtlProvider.Update(tm, entityCollection);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			// The same list the caller passed in is returned, whether or not the update succeeded.
			return entityCollection;
		}
	
		#endregion Update

		#region Save

		/// <summary>
		/// Saves a <see cref="SaPaymentDtl"/> object.
		/// </summary>
		/// <remarks>The appropriate Insert or Update method will be called depending on the <see cref="SaPaymentDtl.EntityState"/>.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPaymentDtl Save(SaPaymentDtl entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
                
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider picks insert or update from the entity's state, so this method does
				// not branch on it.
				currentProvider.SaPaymentDtlProvider.Save(tm, entity);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			// Returns the caller's own instance as it stands after the provider call; on a
			// swallowed failure it is returned unchanged in the database.
			return entity;
		}
		
		/// <summary>
		/// Saves a <see cref="SaPaymentDtl"/> object.
		/// </summary>
		/// <remarks>The appropriate Insert or Update method will be called depending on the <see cref="SaPaymentDtl.EntityState"/>.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPaymentDtl> Save(TList<SaPaymentDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaPaymentDtl>(entityCollection));
			}
			
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPaymentDtlProvider.Save(tm, entityCollection);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion

		#region Delete 
		
		#region Delete(SaPaymentDtl entity)
		
		/// <summary>
		///	Deletes a <see cref="SaPaymentDtl"/> object from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaPaymentDtl"/> instance to delete. Cannot be null.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPaymentDtl entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// A delete still requires the entity to pass validation, so an entity with invalid
			// field values cannot be deleted through this overload and must go through the
			// key-based Delete.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool _result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The result is what the provider reports for this entity; a failure swallowed by
				// the policy also yields false.
				_result = currentProvider.SaPaymentDtlProvider.Delete(tm, entity);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exceptionInfo)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="SaPaymentDtl"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaPaymentDtl&gt;"/> instance to delete. Cannot be null.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaPaymentDtl> Delete(TList<SaPaymentDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Validation covers every entity before any delete runs; one invalid entity blocks the
			// whole batch.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaPaymentDtl>(entityCollection));
			}

			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPaymentDtlProvider.Delete(tm, entityCollection);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete By Primary Key

		/// <summary>
		/// 	Deletes a <see cref="SaPaymentDtl"/> object from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(SaPaymentDtlKey key)
		{
			// A key without an attached entity has no row version to offer, so an empty byte array
			// is passed in its place; with an entity, its TimeStamp is passed so the provider
			// receives the version the caller last read.
			return Delete(key.PdId, key.Entity == null ? new Byte[0] : key.Entity.TimeStamp);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the primary key(s) in the <see cref="SaPaymentDtl"/> object specified.</remarks>
		/// <param name="_pdId">Primary Key.</param>
		/// <param name="_timeStamp">Row version of the record.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]		
		public virtual bool Delete(int _pdId, Byte[] _timeStamp)
		{
			// This overload does no validation, since it has only a key and a row version to work
			// with.
			SecurityContext.IsAuthorized("Delete");
			
			bool _result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				// Unlike the other data calls in this class, this one and DeepSave call
				// ValidateOrCreateTransaction without the noTranByDefault argument, so whether a
				// transaction is created here rests on that overload's own default.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// The row version travels with the id to the provider; false can mean that no row
				// matched the pair as well as a swallowed failure.
				_result = currentProvider.SaPaymentDtlProvider.Delete(tm, _pdId, _timeStamp);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		#endregion

		#endregion

		#region DeepLoad By PrimaryKey
		
		/// <summary>
		/// Deep Loads by Primary Key (PK).
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPaymentDtl DeepLoadByPdId(int _pdId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPdId");
			bool transactionIsLocal = ConnectionScope.Current.HasTransaction;
			// Authorization is checked twice on this path: once for DeepLoadByPdId and again
			// inside GetByPdId and DeepLoad, so the caller needs all three permissions.
			SaPaymentDtl entity = GetByPdId(_pdId);

			// A missing row yields null and skips the deep load; a read failure swallowed by the
			// policy looks the same to the caller.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the records filtered by 'PaymentId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> DeepLoadByPaymentId(int _paymentId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPaymentId");
			bool transactionIsLocal = ConnectionScope.Current.HasTransaction;
			TList<SaPaymentDtl> entity = GetByPaymentId(_paymentId);

			// The filtered read returns a list, possibly empty; only a null result, which comes
			// from a swallowed failure, skips the deep load.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the records filtered by 'ClientId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> DeepLoadByClientId(int? _clientId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			bool transactionIsLocal = ConnectionScope.Current.HasTransaction;
			TList<SaPaymentDtl> entity = GetByClientId(_clientId);

			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the records filtered by 'ContractId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> DeepLoadByContractId(int? _contractId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");
			bool transactionIsLocal = ConnectionScope.Current.HasTransaction;
			TList<SaPaymentDtl> entity = GetByContractId(_contractId);

			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the records filtered by 'OrdersId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> DeepLoadByOrdersId(int? _ordersId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByOrdersId");
			bool transactionIsLocal = ConnectionScope.Current.HasTransaction;
			TList<SaPaymentDtl> entity = GetByOrdersId(_ordersId);

			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the records filtered by 'HelpPayTypeId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> DeepLoadByHelpPayTypeId(int _helpPayTypeId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByHelpPayTypeId");
			bool transactionIsLocal = ConnectionScope.Current.HasTransaction;
			TList<SaPaymentDtl> entity = GetByHelpPayTypeId(_helpPayTypeId);

			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the records filtered by 'PayPlanId'.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPaymentDtl> DeepLoadByPayPlanId(int _payPlanId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPayPlanId");
			bool transactionIsLocal = ConnectionScope.Current.HasTransaction;
			TList<SaPaymentDtl> entity = GetByPayPlanId(_payPlanId);

			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
	

		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPaymentDtl entity)
		{
			// ExcludeChildren with an empty type list leaves nothing excluded, so all related
			// records are loaded one level deep.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">SaPaymentDtl object to load.</param>
		/// <param name="deep">Boolean. True if we want to recursively deep load entire object graphs.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPaymentDtl entity, bool deep)
		{
			// With deep set to true, the load recurses through the whole graph of related records
			// with no child type excluded.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">SaPaymentDtl object to load.</param>
		/// <param name="deep">Boolean. True if we want to recursively deep load entire object graphs.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object graphs for loading.</param>
		/// <param name="childTypes">System.Type Array. Array containing Types that should Included/Excluded.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPaymentDtl entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Loads into the given entity in place; nothing is returned, so on a swallowed
				// failure the entity is left partly or wholly unloaded with no signal to the
				// caller.
				currentProvider.SaPaymentDtlProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IList{TEntity}"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">List to load.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPaymentDtl> entityCollection)
		{
			// Every entity in the list gets its related records loaded one level deep, none
			// excluded.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList{TEntity}"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">List to load.</param>
		/// <param name="deep">Boolean. True if we want to recursively deep load entire object graphs.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPaymentDtl> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList{TEntity}"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">List to load.</param>
		/// <param name="deep">Boolean. True if we want to recursively deep load entire object graphs.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object graphs for loading.</param>
		/// <param name="childTypes">System.Type Array. Array containing Types that should Included/Excluded.</param>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPaymentDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// One provider call loads the whole list inside the same transaction, so all
				// entities are read against a single connection scope.
				currentProvider.SaPaymentDtlProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaPaymentDtl"/> instance.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPaymentDtl entity)
		{
			// ExcludeChildren with no types excludes nothing, so every related record reachable
			// from the entity is saved.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaPaymentDtl"/> instance.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPaymentDtl entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid)
			{
				// Unlike Save and Update, the exception here carries no error text, so callers
				// must read entity.Error themselves to see why validation failed.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool _result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				// The whole object graph is written inside one transaction, so a failure partway
				// through rolls back every row saved so far for this entity and its related
				// records.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.SaPaymentDtlProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// As in Insert, the commit happens only when no transaction existed before this
				// call; inside a caller's transaction the deep save stays uncommitted until the
				// caller commits.
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of each <see cref="SaPaymentDtl"/> instance in the <see cref="TList&lt;SaPaymentDtl&gt;"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPaymentDtl> entityCollection)
		{
			// Saves every entity and all their related records, none excluded.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of each <see cref="SaPaymentDtl"/> instance in the <see cref="TList&lt;SaPaymentDtl&gt;"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPaymentDtl> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entityCollection.IsValid)
			{
				// The exception carries no gathered error list; the per-entity errors stay on the
				// entities in the collection.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool _result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionIsLocal = ConnectionScope.Current.HasTransaction;
				// One transaction covers every entity in the collection and all their related
				// records; any failure rolls back the full batch.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.SaPaymentDtlProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				if (!transactionIsLocal && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exceptionInfo)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exceptionInfo, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		#endregion
	
		#region Private Members
		
		/// <summary>
		/// Name of the Enterprise Library exception-handling policy applied in every catch block;
		/// it must exist in configuration, since its rules decide whether each exception is
		/// rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most calls in this class; changing it alters
		/// how every read and most writes here obtain their transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		#endregion "Private Members"	
	} // end class
} // end namespace
