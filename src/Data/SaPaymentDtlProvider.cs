/*
 * Gives SaPaymentDtl a single-entity lookup on PdId, a delete that also needs TimeStamp, and six
 * list filters (ClientId, ContractId, HelpPayTypeId, OrdersId, PayPlanId, PaymentId) through
 * GetBy, each with a paged overload that passes start and pageLength and returns a count. Each
 * method only forwards the transaction manager, a column-name string and values to the base
 * helpers. NetTiersProvider exposes the provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPaymentDtlProviderBaseCore : EntityProviderBaseCore<SaPaymentDtl, SaPaymentDtlKey>
	{
		/// <summary>
		/// Column names and values line up by position: "PdId" takes _pdId and "TimeStamp" takes
		/// _timeStamp, so the caller needs the stored TimeStamp bytes as well as the id.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _pdId, byte[] _timeStamp) { return DeleteBy(tm, "PdId,TimeStamp", _pdId, _timeStamp); }
		/// <summary>
		/// ClientId, ContractId and OrdersId are int? here, while HelpPayTypeId, PayPlanId and
		/// PaymentId are plain int, so only the first three accept null.
		/// </summary>
		public virtual TList<SaPaymentDtl> GetByClientId(TransactionManager tm, int? _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaPaymentDtl> GetByClientId(TransactionManager tm, int? _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual TList<SaPaymentDtl> GetByContractId(TransactionManager tm, int? _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaPaymentDtl> GetByContractId(TransactionManager tm, int? _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		/// <summary>
		/// SaPayPlan takes HelpPayTypeId as int?, but this provider takes int, so a null help pay
		/// type cannot be looked up here.
		/// </summary>
		public virtual TList<SaPaymentDtl> GetByHelpPayTypeId(TransactionManager tm, int _helpPayTypeId) { return GetBy(tm, "HelpPayTypeId", _helpPayTypeId); }
		public virtual TList<SaPaymentDtl> GetByHelpPayTypeId(TransactionManager tm, int _helpPayTypeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "HelpPayTypeId", _helpPayTypeId); }
		public virtual TList<SaPaymentDtl> GetByOrdersId(TransactionManager tm, int? _ordersId) { return GetBy(tm, "OrdersId", _ordersId); }
		public virtual TList<SaPaymentDtl> GetByOrdersId(TransactionManager tm, int? _ordersId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "OrdersId", _ordersId); }
		public virtual TList<SaPaymentDtl> GetByPayPlanId(TransactionManager tm, int _payPlanId) { return GetBy(tm, "PayPlanId", _payPlanId); }
		public virtual TList<SaPaymentDtl> GetByPayPlanId(TransactionManager tm, int _payPlanId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "PayPlanId", _payPlanId); }
		public virtual TList<SaPaymentDtl> GetByPaymentId(TransactionManager tm, int _paymentId) { return GetBy(tm, "PaymentId", _paymentId); }
		public virtual TList<SaPaymentDtl> GetByPaymentId(TransactionManager tm, int _paymentId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "PaymentId", _paymentId); }
		public virtual SaPaymentDtl GetByPdId(TransactionManager tm, int _pdId) { return GetOne(tm, "PdId", _pdId); }
		public virtual SaPaymentDtl GetByPdId(TransactionManager tm, int _pdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PdId", _pdId); }
	}

	public partial class NetTiersProvider
	{
		public SaPaymentDtlProviderBaseCore SaPaymentDtlProvider { get { return TableProvider<SaPaymentDtlProviderBaseCore>(); } }
	}
}
