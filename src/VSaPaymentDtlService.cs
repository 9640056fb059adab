using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	#region VSaPaymentDtlServiceBase Class
	
	/// <summary>
	/// VSaPaymentDtlServiceBase class that encapsulate database interaction 
	/// </summary>	
	/// <remarks>
	/// Use of this Service class is for middle tier processing of VSaPaymentDtl objects.
	/// </remarks>
	/// <seealso cref="VSaPaymentDtlService"></seealso>	
	[DataObject] 
	public class VSaPaymentDtlServiceBase : ServiceViewBase<QuariDex.Entities.VSaPaymentDtl>
	{		
		#region Constructor
		public VSaPaymentDtlServiceBase() : base()
		{
		}
		
		#endregion
		
		#region Factory Method
        /// <summary>
		/// Factory method to create an instance of VSaPaymentDtl class from the following parameters:  PdId, PaymentId, PdDcType, ClientId, PdMoneyType, PdExchangeRate, PdCash, PdAmount, PdBalanceMode, PdClientBank, PdClientBankNo, PdBank, PdBankNo, PdCheckNo, PdBillNo, PdPayType, PdItemType, RoomId, ContractId, OrdersId, PayPlanId, HelpPayTypeId, TimeStamp, PdBalanceModeName, ProjectId, ClientName, PDate, PPaymentType, State, RFullName, RName, CContractCode, PdItemName, POperatorId.
		/// </summary>
		public static QuariDex.Entities.VSaPaymentDtl CreateVSaPaymentDtl(int _pdId, int _paymentId, int _pdDcType, System.Nullable<int> _clientId, string _pdMoneyType, decimal _pdExchangeRate, decimal _pdCash, decimal _pdAmount, string _pdBalanceMode, string _pdClientBank, string _pdClientBankNo, string _pdBank, string _pdBankNo, string _pdCheckNo, string _pdBillNo, string _pdPayType, int _pdItemType, System.Nullable<int> _roomId, System.Nullable<int> _contractId, System.Nullable<int> _ordersId, int _payPlanId, int _helpPayTypeId, byte[] _timeStamp, string _pdBalanceModeName, int _projectId, string _clientName, System.Nullable<System.DateTime> _pDate, int _pPaymentType, int _state, string _rFullName, string _rName, string _cContractCode, string _pdItemName, System.Nullable<int> _pOperatorId)
		{
			// Copies each argument onto the matching property without any checks; nullable
			// arguments may be null and are stored as given.
			QuariDex.Entities.VSaPaymentDtl entity = new QuariDex.Entities.VSaPaymentDtl();
			entity.PdId = _pdId;
			entity.PaymentId = _paymentId;
			entity.PdDcType = _pdDcType;
			entity.ClientId = _clientId;
			entity.PdMoneyType = _pdMoneyType;
			entity.PdExchangeRate = _pdExchangeRate;
			entity.PdCash = _pdCash;
			entity.PdAmount = _pdAmount;
			entity.PdBalanceMode = _pdBalanceMode;
			entity.PdClientBank = _pdClientBank;
			entity.PdClientBankNo = _pdClientBankNo;
			entity.PdBank = _pdBank;
			entity.PdBankNo = _pdBankNo;
			entity.PdCheckNo = _pdCheckNo;
			entity.PdBillNo = _pdBillNo;
			entity.PdPayType = _pdPayType;
			entity.PdItemType = _pdItemType;
			entity.RoomId = _roomId;
			entity.ContractId = _contractId;
			entity.OrdersId = _ordersId;
			entity.PayPlanId = _payPlanId;
			entity.HelpPayTypeId = _helpPayTypeId;
			entity.TimeStamp = _timeStamp;
			entity.PdBalanceModeName = _pdBalanceModeName;
			entity.ProjectId = _projectId;
			entity.ClientName = _clientName;
			entity.PDate = _pDate;
			entity.PPaymentType = _pPaymentType;
			entity.State = _state;
			entity.RFullName = _rFullName;
			entity.RName = _rName;
			entity.CContractCode = _cContractCode;
			entity.PdItemName = _pdItemName;
			entity.POperatorId = _pOperatorId;
			return entity;
		}
		#endregion

		#region Query methods

        #region Get methods
        /// <summary>
		/// Gets <see cref="VSaPaymentDtl"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public override VList<VSaPaymentDtl> Get(string whereClause, string orderBy)
		{
			// The -1 is overwritten by the callee; the total count is discarded and at most
			// defaultMaxRecords rows from index 0 are returned.
			int totalCount = -1;
			return Get(whereClause, orderBy, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Lets you retrieve a total row count of 'all' records that fulfill the filter if you want to know ahead of time.
		/// </summary>
		public override VList<VSaPaymentDtl> Get(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			VList<VSaPaymentDtl> tmp = null;
			// Stays -1 when the read fails and the exception policy does not ask for a rethrow, so
			// callers can tell a failed count from zero.
			totalCount = -1;

			// Kept null until the scope returns, so the catch block rolls back only a transaction
			// that was actually obtained.
			TransactionManager tm = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				tmp = provider.VSaPaymentDtlProvider.Get(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				// Rollback runs first so the transaction is not left open even when the policy
				// swallows the exception; true means rethrow, and the bare throw keeps the
				// original stack.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Null when an error was swallowed by the policy; callers must check before using the
			// list.
			return tmp;
		}
		
		/// <summary>
		///	Gets All <see cref="VSaPaymentDtl"/> objects
		/// </summary>
		public virtual VList<VSaPaymentDtl> GetAll()
		{
			int totalCount = -1;
			// Same cap as Get: with no page length given, only the first 10000 rows are returned
			// and the rest are silently left out.
			return GetAll(0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets All <see cref="VSaPaymentDtl"/> objects.
		///	Lets you retrieve a total row count of 'all' records if you want to know ahead of time.
		/// </summary>
		public override VList<VSaPaymentDtl> GetAll(int start, int pageLength, out int totalCount)
		{
			VList<VSaPaymentDtl> tmp = null;
			totalCount = -1;

			TransactionManager tm = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				tmp = provider.VSaPaymentDtlProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			
			return tmp;
		}
		
		/// <summary>
		/// Gets a page of <see cref="VSaPaymentDtl"/> objects
		/// </summary>
		public virtual VList<VSaPaymentDtl> GetPaged(out int totalCount)
		{
			// Null filter and null ordering are passed on unchanged to the provider.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of <see cref="VSaPaymentDtl"/> objects
		/// </summary>
		public virtual VList<VSaPaymentDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets <see cref="VSaPaymentDtl"/> objects from the datasource given a Where clause and page parameters.
		/// Also returns the total item count.
		/// </summary>
		public override VList<VSaPaymentDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			VList<VSaPaymentDtl> tmp = null;
			totalCount = -1;

			TransactionManager tm = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				tmp = provider.VSaPaymentDtlProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}			
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			
			return tmp;
		}

        /// <summary>
		/// Returns the total number of items in the datatable that met the filter criteria.
		/// </summary>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // Reads a whole first page of up to 10000 rows only to obtain the count, then drops
            // the rows. Returns -1 if the read failed without a rethrow.
            this.GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
            return totalCount;
        }
		#endregion

        #region Find methods

        #region FilterParameter methods

        /// <summary>
		/// Gets <see cref="VSaPaymentDtl"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public virtual VList<VSaPaymentDtl> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets <see cref="VSaPaymentDtl"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public virtual VList<VSaPaymentDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The initial value is irrelevant; the called overload sets it to -1 before reading.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets <see cref="VSaPaymentDtl"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public override VList<VSaPaymentDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			TransactionManager tm = null;
			VList<VSaPaymentDtl> tmp = null;
			count = -1;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				tmp = provider.VSaPaymentDtlProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			
			return tmp;
		}
				
		#endregion

		#endregion
		#endregion

		/// <summary>
		/// Name of the exception policy looked up in configuration; renaming it here requires a
		/// matching policy there.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Row cap for every overload that takes no page length, e.g. GetAll() returns rows 0
		/// through 9999 at most.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
	}
	
	#endregion VSaPaymentDtlServiceBase Class
	
	#region VSaPaymentDtlService Class

	/// <summary>
	/// VSaPaymentDtlService class that encapsulate database interaction .
	/// </summary>
	
	[CLSCompliant(true)]
	public class VSaPaymentDtlService : VSaPaymentDtlServiceBase
	{
		public VSaPaymentDtlService() : base()
		{
		}
		
	}
	#endregion VSaPaymentDtlService Class
}
