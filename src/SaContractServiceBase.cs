namespace QuariDex.Services
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	using QuariDex.Entities;
	using QuariDex.Data;
	using QuariDex.Data.Bases;

	///<summary>
	/// This class is the base class for any <see cref="SaContractService"/> implementation.
	/// It exposes methods to retrieve data from the 'dbo.SA_Contract' table
	/// as <see cref="SaContract"/> objects using the 
	/// <see cref="SaContractProviderBase"/> class to accomplish this.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaContractServiceBase : ServiceBase<SaContract, SaContractKey>
	{
		#region Declarations

		/// <summary>
		/// This field is static, so every instance of this service shares one security context.
		/// </summary>
		private static SecurityContext<SaContract> securityContext = new SecurityContext<SaContract>();

		/// <summary>
		/// This names the exception policy that decides, through DomainUtil.HandleException,
		/// whether a caught exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This is false, so each call joins a transaction that is already open or opens one. It is
		/// passed to every call except the key-and-timestamp delete and the deep saves.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion

		#region Constructors

		///<summary>
		/// Creates a new <see cref="SaContractServiceBase"/> instance.
		///</summary>
		public SaContractServiceBase()
		{
		}
		#endregion

		#region Static Methods

		///<summary>
		/// Creates and returns a new <see cref="SaContract"/>, but does not save it.
		///</summary>
		public static SaContract CreateSaContract(System.Int32 _roomsId, System.Int32 _clientId, System.Int32 _projectId, System.Int32 _cSaleType, System.Decimal _cSaleArea, System.String _cOrderCode, System.Nullable<System.DateTime> _cOrderDate, System.Nullable<System.DateTime> _cPlanContractDate, System.Decimal _cEarnest, System.Decimal _cOrderUnitPrice, System.Decimal _cOrderFactPrice, System.String _cCode, System.String _cOfficalCode, System.Nullable<System.Int32> _cPayModeId, System.Decimal _cFactPrice, System.Decimal _cUnitPrice, System.Int32 _state, System.Int32 _cOperator, System.Nullable<System.DateTime> _cContractDate, System.Nullable<System.DateTime> _cGiveDate, System.Nullable<System.DateTime> _cRealGiveDate, System.String _cRemark, System.String _cClause, System.Int32 _cReturnState, System.Nullable<System.Int32> _saleReturnId, System.Int32 _cContractType, System.Nullable<System.Int32> _cLinkId, System.Nullable<System.Int32> _ordersId, System.Nullable<System.Int32> _privilegesId, System.String _cVersion, System.Decimal _cBuildingArea, System.Decimal _cInnerArea, System.Decimal _cListPrice, System.Decimal _cListTotalPrice, System.Decimal _cBasePrice, System.Decimal _cBaseTotalPrice, System.Nullable<System.DateTime> _cBuchaDate, System.Decimal _cBuchaInnerArea, System.Decimal _cBuchaBuildingArea, System.Decimal _cBuchaPrice, System.Nullable<System.DateTime> _billDate, System.Nullable<System.DateTime> _cancelDate, System.Nullable<System.DateTime> _auditDate, System.Nullable<System.DateTime> _cancelAuditDate, System.Nullable<System.Int32> _fitmentPackageId, System.Nullable<System.DateTime> _cOrderAuditDate, System.Nullable<System.DateTime> _cOrderReturnDate, System.Nullable<System.DateTime> _cReturnDate, System.Decimal _cLoanPrice, System.String _cLoanBank, System.Decimal _cReservedFundsLoan, System.Decimal _cBusinessLoan, System.Nullable<System.DateTime> _transferDate, System.Int32 _transferType, System.Int32 _transferToId, System.Decimal _totalPrice)
		{
			// The entity is only built in memory. CId is never set here, and no database access or
			// authorization check takes place.
			SaContract item = new SaContract();
			
			item.RoomsId = _roomsId;
			item.ClientId = _clientId;
			item.ProjectId = _projectId;
			item.CSaleType = _cSaleType;
			item.CSaleArea = _cSaleArea;
			item.COrderCode = _cOrderCode;
			item.COrderDate = _cOrderDate;
			item.CPlanContractDate = _cPlanContractDate;
			item.CEarnest = _cEarnest;
			item.COrderUnitPrice = _cOrderUnitPrice;
			item.COrderFactPrice = _cOrderFactPrice;
			item.CCode = _cCode;
			item.COfficalCode = _cOfficalCode;
			item.CPayModeId = _cPayModeId;
			item.CFactPrice = _cFactPrice;
			item.CUnitPrice = _cUnitPrice;
			item.State = _state;
			item.COperator = _cOperator;
			item.CContractDate = _cContractDate;
			item.CGiveDate = _cGiveDate;
			item.CRealGiveDate = _cRealGiveDate;
			item.CRemark = _cRemark;
			item.CClause = _cClause;
			item.CReturnState = _cReturnState;
			item.SaleReturnId = _saleReturnId;
			item.CContractType = _cContractType;
			item.CLinkId = _cLinkId;
			item.OrdersId = _ordersId;
			item.PrivilegesId = _privilegesId;
			item.CVersion = _cVersion;
			item.CBuildingArea = _cBuildingArea;
			item.CInnerArea = _cInnerArea;
			item.CListPrice = _cListPrice;
			item.CListTotalPrice = _cListTotalPrice;
			item.CBasePrice = _cBasePrice;
			item.CBaseTotalPrice = _cBaseTotalPrice;
			item.CBuchaDate = _cBuchaDate;
			item.CBuchaInnerArea = _cBuchaInnerArea;
			item.CBuchaBuildingArea = _cBuchaBuildingArea;
			item.CBuchaPrice = _cBuchaPrice;
			item.BillDate = _billDate;
			item.CancelDate = _cancelDate;
			item.AuditDate = _auditDate;
			item.CancelAuditDate = _cancelAuditDate;
			item.FitmentPackageId = _fitmentPackageId;
			item.COrderAuditDate = _cOrderAuditDate;
			item.COrderReturnDate = _cOrderReturnDate;
			item.CReturnDate = _cReturnDate;
			item.CLoanPrice = _cLoanPrice;
			item.CLoanBank = _cLoanBank;
			item.CReservedFundsLoan = _cReservedFundsLoan;
			item.CBusinessLoan = _cBusinessLoan;
			item.TransferDate = _transferDate;
			item.TransferType = _transferType;
			item.TransferToId = _transferToId;
			item.TotalPrice = _totalPrice;
			return item;
		}

		///<summary>
		/// Exposes the security context for the <see cref="SaContractServiceBase"/> class.
		///</summary>
		public static SecurityContext<SaContract> SecurityContext
		{
			get { return securityContext; }
		}
		#endregion Static Methods

		#region Select Through Related Tables

		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the PrivilegesId column.
		///</summary>
		/// <param name="_privilegesId"></param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByPrivilegesId(System.Nullable<System.Int32> _privilegesId)
		{
			SecurityContext.IsAuthorized(@"GetByPrivilegesId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				// A caller's open transaction is joined here. Read methods never commit, so a
				// transaction they open is left to the connection scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				// The provider result is copied into a new TList here. The index-based lookups
				// below return the provider's list directly.
				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByPrivilegesId(transactionManager, _privilegesId));
			}
			catch(Exception ex)
			{
				// The rollback runs whether or not this call opened the transaction, so it also
				// undoes the caller's earlier work in a shared transaction.
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				// When the policy swallows the exception, the method returns null. Callers must
				// handle a null list as well as an empty one.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the PrivilegesId column.
		///</summary>
		/// <param name="_privilegesId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByPrivilegesId(System.Nullable<System.Int32> _privilegesId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByPrivilegesId");

			// The out parameter must be assigned on every path. It stays -1 if the provider call
			// fails and the exception is swallowed, so -1 means the count is unknown, not that
			// there are no rows.
			totalCount = -1;

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByPrivilegesId(transactionManager, _privilegesId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the FitmentPackageId column.
		///</summary>
		/// <param name="_fitmentPackageId"></param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByFitmentPackageId(System.Nullable<System.Int32> _fitmentPackageId)
		{
			SecurityContext.IsAuthorized(@"GetByFitmentPackageId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByFitmentPackageId(transactionManager, _fitmentPackageId));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the FitmentPackageId column.
		///</summary>
		/// <param name="_fitmentPackageId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByFitmentPackageId(System.Nullable<System.Int32> _fitmentPackageId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByFitmentPackageId");

			totalCount = -1;

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByFitmentPackageId(transactionManager, _fitmentPackageId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the ClientId column.
		///</summary>
		/// <param name="_clientId"></param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByClientId(System.Int32 _clientId)
		{
			SecurityContext.IsAuthorized(@"GetByClientId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByClientId(transactionManager, _clientId));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the ClientId column.
		///</summary>
		/// <param name="_clientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByClientId(System.Int32 _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByClientId");

			totalCount = -1;

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByClientId(transactionManager, _clientId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the CPayModeId column.
		///</summary>
		/// <param name="_cPayModeId"></param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByCPayModeId(System.Nullable<System.Int32> _cPayModeId)
		{
			SecurityContext.IsAuthorized(@"GetByCPayModeId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByCPayModeId(transactionManager, _cPayModeId));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the CPayModeId column.
		///</summary>
		/// <param name="_cPayModeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByCPayModeId(System.Nullable<System.Int32> _cPayModeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByCPayModeId");

			totalCount = -1;

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByCPayModeId(transactionManager, _cPayModeId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the CLinkId column.
		///</summary>
		/// <param name="_cLinkId"></param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByCLinkId(System.Nullable<System.Int32> _cLinkId)
		{
			SecurityContext.IsAuthorized(@"GetByCLinkId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByCLinkId(transactionManager, _cLinkId));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the CLinkId column.
		///</summary>
		/// <param name="_cLinkId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByCLinkId(System.Nullable<System.Int32> _cLinkId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByCLinkId");

			totalCount = -1;

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByCLinkId(transactionManager, _cLinkId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the SaleReturnId column.
		///</summary>
		/// <param name="_saleReturnId"></param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetBySaleReturnId(System.Nullable<System.Int32> _saleReturnId)
		{
			SecurityContext.IsAuthorized(@"GetBySaleReturnId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetBySaleReturnId(transactionManager, _saleReturnId));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the SaleReturnId column.
		///</summary>
		/// <param name="_saleReturnId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetBySaleReturnId(System.Nullable<System.Int32> _saleReturnId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetBySaleReturnId");

			totalCount = -1;

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetBySaleReturnId(transactionManager, _saleReturnId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the OrdersId column.
		///</summary>
		/// <param name="_ordersId"></param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByOrdersId(System.Nullable<System.Int32> _ordersId)
		{
			SecurityContext.IsAuthorized(@"GetByOrdersId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByOrdersId(transactionManager, _ordersId));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns a <see cref="TList<SaContract>"/> class that is filtered by the OrdersId column.
		///</summary>
		/// <param name="_ordersId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList<SaContract>"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByOrdersId(System.Nullable<System.Int32> _ordersId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByOrdersId");

			totalCount = -1;

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				list = new TList<SaContract>(dataRepository.SaContractProvider.GetByOrdersId(transactionManager, _ordersId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		#endregion
		#region Get By Index Functions
		
		///<summary>
		///	Gets a <see cref="SaContract"/> object from the DB using the primary key(s) defined in <see cref="SaContractKey"/>.
		///</summary>
		/// <param name="key">The unique identifier of the <see cref="SaContract"/> object to retrieve.</param>
		/// <returns>A <see cref="SaContract"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaContract Get(SaContractKey key)
		{
			// This delegates to GetByCId, so authorization is checked under the name "GetByCId",
			// not "Get".
			return GetByCId(key.CId);
		}
		
		///<summary>
		///	Gets a row from the DB using the primary key.
		///</summary>
		///<returns>
		///	Returns a typed <see cref="SaContract"/> Entity which could be null if not found.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaContract GetByCId(System.Int32 _cId)
		{
			SecurityContext.IsAuthorized(@"GetByCId");

			SaContract entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// This returns null when no row matches the key. It also returns null when an
				// exception is swallowed.
				entity = dataRepository.SaContractProvider.GetByCId(transactionManager, _cId);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		///<summary>
		///	Gets a row from the DB using the primary key.
		///</summary>
		/// <param name="_cId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<returns>
		///	Returns a typed <see cref="SaContract"/> Entity which could be null if not found.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaContract GetByCId(System.Int32 _cId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByCId");
			// This stays -1 if the lookup fails and the policy swallows the exception.
			totalCount = -1;
			SaContract entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entity = dataRepository.SaContractProvider.GetByCId(transactionManager, _cId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		///<summary>
		///	Gets rows from the DB filtered by the ProjectId column.
		///</summary>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByProjectId(System.Int32 _projectId)
		{
			SecurityContext.IsAuthorized(@"GetByProjectId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.GetByProjectId(transactionManager, _projectId);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		///<summary>
		///	Gets rows from the DB filtered by the ProjectId column.
		///</summary>
		/// <param name="_projectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByProjectId");
			totalCount = -1;
			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		///<summary>
		///	Gets rows from the DB filtered by the RoomsId column.
		///</summary>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByRoomsId(System.Int32 _roomsId)
		{
			SecurityContext.IsAuthorized(@"GetByRoomsId");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				list = dataRepository.SaContractProvider.GetByRoomsId(transactionManager, _roomsId);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		///<summary>
		///	Gets rows from the DB filtered by the RoomsId column.
		///</summary>
		/// <param name="_roomsId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByRoomsId(System.Int32 _roomsId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByRoomsId");

			totalCount = -1;
			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				list = dataRepository.SaContractProvider.GetByRoomsId(transactionManager, _roomsId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		///<summary>
		///	Gets rows from the DB filtered by the COperator column.
		///</summary>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByCOperator(System.Int32 _cOperator)
		{
			SecurityContext.IsAuthorized(@"GetByCOperator");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				list = dataRepository.SaContractProvider.GetByCOperator(transactionManager, _cOperator);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		///<summary>
		///	Gets rows from the DB filtered by the COperator column.
		///</summary>
		/// <param name="_cOperator"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByCOperator(System.Int32 _cOperator, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByCOperator");

			totalCount = -1;
			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				list = dataRepository.SaContractProvider.GetByCOperator(transactionManager, _cOperator, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		#endregion

		#region Get Paged Functions
		///<summary>
		///	Returns all rows from the DB. This is the eqivalent of a SELECT * statement.
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of all <see cref="SaContract"/> Entities.
		///</returns>
		///<exception cref="System.Data.SqlClient.SqlException">some SQL Exception</exception>		
		///</summary>
		public override TList<SaContract> GetAll()
		{
			SecurityContext.IsAuthorized(@"GetAll");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		///	Returns all rows from the DB using paging. This is the eqivalent of a SELECT * statement.
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of all <see cref="SaContract"/> Entities.
		///</returns>		
		///<exception cref="System.Data.SqlClient.SqlException">some SQL Exception</exception>		
		///</summary>
		public virtual TList<SaContract> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetAll");

			totalCount = -1;
			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		#endregion
		
		#region GetPaged

		///<summary>
		///	Gets a page full of rows from the DB.
		///</summary>
		///<returns>Returns an Array of <see cref="SaContract"/> objects.</returns>
		public virtual TList<SaContract> GetPaged(out int totalCount)
		{
			// Start 0 and a page length of Int32.MaxValue make the whole table one page, with no
			// filter and no sort order.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the current criteria using paging.
		///</summary>
		///<remarks>
		///	The paging happens on the server.
		///	See the GetPaged implementation in this class for more information.
		///</remarks>
		///<returns>Returns an Array of <see cref="SaContract"/> objects.</returns>
		public virtual TList<SaContract> GetPaged(int start, int pageLength, out int totalCount)
		{
			// A null where clause and a null order by leave the rows unfiltered and in provider
			// order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		///<summary>
		///	Gets rows from the datasource based on the current criteria using paging.
		///</summary>
		///<remarks>
		///	The paging happens on the server.
		///</remarks>
		///<returns>Returns an Array of <see cref="SaContract"/> objects.</returns>
		public override TList<SaContract> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetPaged");

			totalCount = -1;
			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		/// Gets the count.
		///</summary>
		///<param name="whereClause">A valid T-SQL where clause</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<returns>an int.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches every matching row only to get the count, so its cost grows with the
			// size of the result. The list itself is discarded.
			this.GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// This is -1 if the query failed and the exception was swallowed.
			return totalCount;
		}
		
		#endregion
		
		#region RelatedMethodsToFind
		
		///<summary>
		/// 	Returns all rows from the datasource that match the specified where clause.
		///</summary>
		///<param name="whereClause">A valid T-SQL where clause</param>
		///<returns>Returns a TList of <see cref="SaContract"/> objects.</returns>
		public virtual TList<SaContract> Find(string whereClause)
		{	
			SecurityContext.IsAuthorized(@"Find");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.Find(transactionManager, whereClause);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}


		///<summary>
		///	Returns rows from the datasource based on the where criteria including paging.
		///</summary>
		/// <param name="whereClause">A valid T-SQL where clause</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<remarks>
		///	The paging happens on the server.
		///</remarks>
		///<returns>Returns a TList of <see cref="SaContract"/> objects.</returns>
		public override TList<SaContract> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"Find");

			totalCount = -1;
			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		#endregion
		
		#region IDynamicFindable Members
		///<summary>
		/// Gets a TList of SaContract objects using dynamic sql and the provided FilterParameterCollection.
		///</summary>
		///<param name="parameters">A collection of FilterParameter objects.</param>
		///<returns>Returns a TList of SaContract objects</returns>
		public virtual TList<SaContract> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload, because a bare null would be
			// ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
			
		///<summary>
		/// Gets a TList of SaContract objects using dynamic sql and the provided FilterParameterCollection.
		///</summary>
		///<param name="parameters">A collection of FilterParameter objects.</param>
		///<param name="sortColumns">A list of columns to sort by.</param>
		///<returns>Returns a TList of SaContract objects</returns>
		public virtual TList<SaContract> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is dereferenced here, so a null collection throws before authorization
			// runs.
			return Find(parameters, sortColumns.ToString());
		}
		
		///<summary>
		/// Gets a TList of SaContract objects using dynamic sql and the provided FilterParameterCollection.
		///</summary>
		///<param name="parameters">A collection of FilterParameter objects.</param>
		///<param name="orderBy">A T-SQL ORDER BY clause.</param>
		///<returns>Returns a TList of SaContract objects</returns>
		public virtual TList<SaContract> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized(@"Find");

			TransactionManager transactionManager = null;
			TList<SaContract> list = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		///<summary>
		/// Gets a TList of SaContract objects using dynamic sql and the provided FilterParameterCollection.
		///</summary>
		///<param name="parameters">A collection of FilterParameter objects.</param>
		///<param name="sortColumns">A list of columns to sort by.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out parameter to get total records for query</param>
		///<returns>Returns a TList of SaContract objects</returns>
		public virtual TList<SaContract> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns is dereferenced here, so a null collection throws before authorization
			// runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		///<summary>
		/// Gets a TList of SaContract objects using dynamic sql and the provided FilterParameterCollection.
		///</summary>
		///<param name="parameters">A collection of FilterParameter objects.</param>
		///<param name="orderBy">A T-SQL ORDER BY clause.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out parameter to get total records for query</param>
		///<returns>Returns a TList of SaContract objects</returns>
		public virtual TList<SaContract> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized(@"Find");

			// This stays -1 if the provider call fails and the exception is swallowed.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaContract> list = null;
			NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				list = dataRepository.SaContractProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		#endregion
		
		#region Insert
		///<summary>
		///	Inserts an <see cref="SaContract"/> object into the datasource.
		///</summary>
		///<returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaContract entity)
		{
			// Authorization runs before the entity check and outside the try, so a denied caller
			// never reaches the transaction or the exception policy, and nothing is rolled back
			// for it.
			SecurityContext.IsAuthorized(@"Insert");

			// An invalid entity is rejected before any transaction is opened, so it never reaches
			// the database and its exception bypasses the rollback and the layer exception policy.
			if(!entity.IsValid) throw new EntityNotValidException(entity, @"Insert", entity.Error); 
			
			bool result = false;
			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// This must be read before ValidateOrCreateTransaction, because after that call a
				// transaction always exists. It records whether an outer caller already owns one.
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Insert Entity
				result = dataRepository.SaContractProvider.Insert(transactionManager, entity);
				// End: Insert Entity
				
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// The rollback runs whether this call opened the transaction or joined one that
				// was already open. A failure here therefore also undoes work the caller did
				// earlier in the same transaction.
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				// If the policy says not to rethrow, the exception is swallowed and the method
				// returns its default: false here, and null, -1 or the unchanged input in other
				// methods. Callers must check for these values.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This is false both when the provider reports no insert and when a swallowed
			// exception occurred.
			return result;
		}
		
		///<summary>
		///	Inserts a list of <see cref="SaContract"/> objects into the datasource.
		///</summary>
		///<returns>Returns the collection that was passed in.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaContract> Insert(TList<SaContract> entityCollection)
		{
			SecurityContext.IsAuthorized(@"Insert");

			// Validation covers the whole collection, so one invalid item stops the entire insert
			// before any row is written.
			if(!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, @"Insert", DomainUtil.GetErrorsFromList(entityCollection)); }

			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Insert Entity
				dataRepository.SaContractProvider.Insert(transactionManager, entityCollection);
				// End: Insert Entity
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same collection is returned whether or not the insert succeeded, so the return
			// value does not show success.
			return entityCollection;
		}
		#endregion
		
		#region Update
		
		///<summary>
		///	Updates the <see cref="SaContract"/> object in the datasource.
		///</summary>
		///<returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaContract entity)
		{
			SecurityContext.IsAuthorized(@"Update");

			// Validation happens before any transaction is opened, so an invalid entity never
			// reaches the database.
			if(!entity.IsValid) throw new EntityNotValidException(entity, @"Update", entity.Error); 

			bool result = false;
			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Update Entity
				result = dataRepository.SaContractProvider.Update(transactionManager, entity);
				// End: Update Entity
				
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		///<summary>
		///	Updates a list of <see cref="SaContract"/> objects in the datasource.
		///</summary>
		///<returns>Returns the collection that was passed in.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaContract> Update(TList<SaContract> entityCollection)
		{
			SecurityContext.IsAuthorized(@"Update");

			// Validation covers the whole collection, so one invalid item stops the entire update
			// before any row is written.
			if(!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, @"Update", DomainUtil.GetErrorsFromList(entityCollection)); }

			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Update Entity
				dataRepository.SaContractProvider.Update(transactionManager, entityCollection);
				// End: Update Entity
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		#endregion
		
		#region Save
		
		///<summary>
		///	Saves (updates or inserts)an <see cref="SaContract"/> object in the datasource.
		///	The <see cref="QuariDex.Entities.SaContract"/> instance is persisted by the data provider,
		///	which inserts or updates it depending on whether it is new.
		///	</summary>
		///<returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaContract Save(SaContract entity)
		{
			SecurityContext.IsAuthorized(@"Save");

			// The provider chooses between insert and update. The same entity instance is returned
			// even if the save failed and the exception was swallowed.
			if(!entity.IsValid) throw new EntityNotValidException(entity, @"Save", entity.Error); 

			bool previousTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

				// Save Entity
				dataRepository.SaContractProvider.Save(transactionManager, entity);
				// End: Save Entity
				
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		///<summary>
		///	Saves (updates or inserts) a list of <see cref="SaContract"/> objects in the datasource.
		///	Each <see cref="QuariDex.Entities.SaContract"/> instance is persisted by the data provider,
		///	which inserts or updates it depending on whether it is new.
		/// </summary>
		///<returns>Returns the collection that was passed in.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaContract> Save(TList<SaContract> entityCollection)
		{
			SecurityContext.IsAuthorized(@"Save");

			// One invalid item rejects the whole collection before any row is written.
			if(!entityCollection.IsValid) {
				throw new EntityNotValidException(entityCollection, @"Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Save Entity
                dataRepository.SaContractProvider.Save(transactionManager, entityCollection);
				// End: Save Entity
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion
		
		#region Delete

		///<summary>
		///	Deletes an <see cref="SaContract"/> object from the datasource.
		///</summary>
		///<returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaContract entity)
		{
			SecurityContext.IsAuthorized(@"Delete");

			// The entity must pass validation even to be deleted.
			if(!entity.IsValid) throw new EntityNotValidException(entity, @"Delete", entity.Error); 

			bool result = false;
			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Delete Entity
				result = dataRepository.SaContractProvider.Delete(transactionManager, entity);
				// End: Delete Entity
				
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		///<summary>
		///	Deletes a list of <see cref="SaContract"/> objects from the datasource.
		///</summary>
		///<returns>Returns the collection that was passed in.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaContract> Delete(TList<SaContract> entityCollection)
		{
			SecurityContext.IsAuthorized(@"Delete");

			// One invalid item rejects the whole collection before any row is deleted.
			if(!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, @"Delete", DomainUtil.GetErrorsFromList(entityCollection)); }

			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Delete Entity
                dataRepository.SaContractProvider.Delete(transactionManager, entityCollection);
				// End: Delete Entity
				
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a record from the DB using both the PrimaryKey and TimeStamp values.
		/// </summary>		
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="key"><see cref="SaContractKey"/> KeyEntity to Delete.</param>
		public bool Delete(SaContractKey key)
		{
			// When the key carries no entity, an empty timestamp array is passed instead of null.
			return Delete(key.CId, key.Entity != null ? key.Entity.TimeStamp : new Byte[0]);
		}
		
		/// <summary>
		/// Deletes a record from the DB using the PrimaryKey and TimeStamp values.
		/// </summary>
		///<returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _cId, byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized(@"Delete");

			bool result = false;
			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                // The row is identified by both the key and the timestamp.
                result = dataRepository.SaContractProvider.Delete(transactionManager, _cId, _timeStamp);
                // The commit happens only when this call started the transaction. A caller's outer
                // transaction is left for the caller to commit.
                if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
            return result;
		}
		#endregion
		
		#region DeepLoad Functions
		
		#region GetByRoomIdFromSaContractAttach
		
		///<summary>
		///	Gets the rows linked to the given room through SaContractAttach.
		///</summary>
		/// <param name="_roomId"></param>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByRoomIdFromSaContractAttach(System.Int32 _roomId)
		{
			SecurityContext.IsAuthorized(@"GetByRoomIdFromSaContractAttach");

			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider finds these rows through SaContractAttach, not through the RoomsId
				// column that GetByRoomsId filters on.
				list = dataRepository.SaContractProvider.GetByRoomIdFromSaContractAttach(transactionManager, _roomId);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		///<summary>
		///	Gets the rows linked to the given room through SaContractAttach, using paging.
		///</summary>
		/// <param name="_roomId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		///<returns>
		///	Returns a <see cref="TList<SaContract>"/> of typed <see cref="SaContract"/> Entities.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> GetByRoomIdFromSaContractAttach(System.Int32 _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(@"GetByRoomIdFromSaContractAttach");

			totalCount = -1;
			TList<SaContract> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				list = dataRepository.SaContractProvider.GetByRoomIdFromSaContractAttach(transactionManager, _roomId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		#endregion
		
		#region "DeepLoad By Methods"
		
		///<summary>
		///	Deep Loads by <see cref="SaContractService.GetByCId(System.Int32)"/> method.
		///</summary>
		/// <param name="_cId"></param>
		/// <param name="deep">Specifies if _childProperty should be loaded.  
		/// <c>true</c>, if the child property should be loaded; otherwise <c>false</c>.
		/// </param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Child Types</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaContract DeepLoadByCId(System.Int32 _cId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepLoadByCId");

			// This value is read but not used by the rest of the method.
			bool previousTransaction = ConnectionScope.Current.HasTransaction;
			
			// Authorization is checked here and again inside GetByCId and DeepLoad, so the caller
			// needs all three permissions.
			SaContract entity = GetByCId(_cId);
			// A missing row returns null without any deep load.
			if( null != entity ) DeepLoad(entity, deep, deepLoadType, childTypes);
            return entity;
		}
		
		///<summary>
		///	Deep Loads by <see cref="SaContractService.GetByProjectId(System.Int32)"/> method.
		///</summary>
		/// <param name="_projectId"></param>
		/// <param name="deep">Specifies if _childProperty should be loaded.  
		/// <c>true</c>, if the child property should be loaded; otherwise <c>false</c>.
		/// </param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Child Types</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> DeepLoadByProjectId(System.Int32 _projectId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepLoadByProjectId");

			bool previousTransaction = ConnectionScope.Current.HasTransaction;
			
			// A null list, which is possible when an exception is swallowed, skips the deep load.
			// An empty list is still passed on.
			TList<SaContract> entity = GetByProjectId(_projectId);
			if( null != entity ) this.DeepLoad(entity, deep, deepLoadType, childTypes);
            return entity;
		}
		
		///<summary>
		///	Deep Loads by <see cref="SaContractService.GetByRoomsId(System.Int32)"/> method.
		///</summary>
		/// <param name="_roomsId"></param>
		/// <param name="deep">Specifies if _childProperty should be loaded.  
		/// <c>true</c>, if the child property should be loaded; otherwise <c>false</c>.
		/// </param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Child Types</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> DeepLoadByRoomsId(System.Int32 _roomsId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepLoadByRoomsId");

			bool previousTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaContract> entity = GetByRoomsId(_roomsId);
			if( null != entity ) this.DeepLoad(entity, deep, deepLoadType, childTypes);
            return entity;
		}
		
		///<summary>
		///	Deep Loads by <see cref="SaContractService.GetByCOperator(System.Int32)"/> method.
		///</summary>
		/// <param name="_cOperator"></param>
		/// <param name="deep">Specifies if _childProperty should be loaded.  
		/// <c>true</c>, if the child property should be loaded; otherwise <c>false</c>.
		/// </param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Child Types</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContract> DeepLoadByCOperator(System.Int32 _cOperator, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepLoadByCOperator");

			bool previousTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaContract> entity = GetByCOperator(_cOperator);
			if( null != entity ) this.DeepLoad(entity, deep, deepLoadType, childTypes);
            return entity;
		}
		
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="SaContract"/> object, including its immediate children.
		/// </summary>
		/// <param name="entity">The <see cref="SaContract"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContract entity)
		{
			// This loads immediate children only, one level deep, with no type filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaContract"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaContract"/> object to load.</param>
		/// <param name="deep">Used to let the Deep Load know if items more than 1 level deep should be loaded.
		/// <c>True</c> will load more than 1 level deep.  <c>False</c> loads the immediate fields/properties
		/// in the parent and only the immediate children.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContract entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaContract"/> object.
		/// </summary>	
		/// <param name="entity">The <see cref="SaContract"/> object to load.</param>
		/// <param name="deep">Used to let the Deep Load know if items more than 1 level deep should be loaded.
		/// <c>True</c> will load more than 1 level deep.  <c>False</c> loads the immediate fields/properties
		/// in the parent and only the immediate children.</param>
		/// <param name="deepLoadType">Type of Deep Load (<see cref="DeepLoadType"/>).</param>
		/// <param name="childTypes"><see cref="Type"/> array defining which properties to include or exclude from a <see cref="DeepLoadType.IncludeChildren"/> or
		/// <see cref="DeepLoadType.ExcludeChildren"/> load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContract entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				// A deep load only reads, so there is no commit. A failure is reported only
				// through the exception policy, because the method returns nothing.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Load current object
                dataRepository.SaContractProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;SaContract&gt;"/>, including immediate children.
		/// </summary>		
		/// <param name="entityCollection"><see cref="TList&lt;SaContract&gt;"/> to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContract> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;SaContract&gt;"/>.
		/// </summary>		
		/// <param name="entityCollection"><see cref="TList&lt;SaContract&gt;"/> to load.</param>
		/// <param name="deep">Used to let the Deep Load know if items more than 1 level deep should be loaded.
		/// <c>True</c> will load more than 1 level deep.  <c>False</c> loads the immediate fields/properties
		/// in the parent and only the immediate children.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContract> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;SaContract&gt;"/>.
		/// </summary>		
		/// <param name="entityCollection"><see cref="TList&lt;SaContract&gt;"/> to load.</param>
		/// <param name="deep">Used to let the Deep Load know if items more than 1 level deep should be loaded.
		/// <c>True</c> will load more than 1 level deep.  <c>False</c> loads the immediate fields/properties
		/// in the parent and only the immediate children.</param>
		/// <param name="deepLoadType">Type of Deep Load (<see cref="DeepLoadType"/>).</param>
		/// <param name="childTypes"><see cref="Type"/> array defining which properties to include or exclude from a <see cref="DeepLoadType.IncludeChildren"/> or
		/// <see cref="DeepLoadType.ExcludeChildren"/> load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaContract> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				// A deep load only reads, so there is no commit. A swallowed failure leaves the
				// collection as it was passed in, with no signal to the caller.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Load current object
                dataRepository.SaContractProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region Update Methods

		#region Update

		/// <summary>
		/// Updates an instance of the <see cref="SaContract"/> object in the datasource.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaContract entity)
		{
			// This saves the entity and includes children of every type.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Updates an instance of the <see cref="SaContract"/> object in the datasource.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaContract entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepSave");

			// This exception carries no error text, unlike the one thrown by Save.
			if( !entity.IsValid ) 
			{
				throw new EntityNotValidException(entity, @"DeepSave");
			}

			bool result = false;
			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				
				
				// Save from the Top of the Tree
				result = dataRepository.SaContractProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// This commits the whole tree only when this call opened the transaction, so
				// parents and children are committed together.
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// This is false both when the provider reports failure and when an exception is
			// swallowed.
			return result;
		}
		

		/// <summary>
		/// Updates an instance of the <see cref="TList&lt;SaContract&gt;"/> object in the datasource.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaContract> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Updates an instance of the <see cref="TList&lt;SaContract&gt;"/> object in the datasource.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaContract> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized(@"DeepSave");

			// One invalid item rejects the whole collection before anything is written.
			if( !entityCollection.IsValid ) 
			{
				throw new EntityNotValidException(entityCollection, @"DeepSave");
			}

			bool result = false;
			bool previousTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;

			try
			{
				previousTransaction = ConnectionScope.Current.HasTransaction;
				// Get transaction and dataRepository
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Save from the Top of the Tree
				result = dataRepository.SaContractProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// This commits only when this call opened the transaction. Otherwise the caller
				// decides.
				if(!previousTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if( null != transactionManager && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// This is false both when the provider reports failure and when an exception is
			// swallowed.
			return result;
		}
		#endregion
		#endregion
		#endregion
	} // end class
} // end namespace
