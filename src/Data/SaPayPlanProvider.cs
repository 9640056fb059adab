/*
 * Binds SaPayPlan to the base helpers: PpId is the single-entity column for GetOne, Delete also
 * matches on TimeStamp, and ContractId, HelpPayTypeId, OrdersId and PpPrompt are list filters
 * through GetBy with paged variants that return a count. NetTiersProvider exposes the provider
 * through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPayPlanProviderBaseCore : EntityProviderBaseCore<SaPayPlan, SaPayPlanKey>
	{
		/// <summary>
		/// "PpId,TimeStamp" lists both columns in one string, and the values follow in the same
		/// order; reordering either the names or the arguments would pair the wrong value with a
		/// column.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _ppId, byte[] _timeStamp) { return DeleteBy(tm, "PpId,TimeStamp", _ppId, _timeStamp); }
		/// <summary>
		/// ContractId, HelpPayTypeId and OrdersId are all int? in this provider, so null may be
		/// passed and reaches GetBy unchanged.
		/// </summary>
		public virtual TList<SaPayPlan> GetByContractId(TransactionManager tm, int? _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaPayPlan> GetByContractId(TransactionManager tm, int? _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual TList<SaPayPlan> GetByHelpPayTypeId(TransactionManager tm, int? _helpPayTypeId) { return GetBy(tm, "HelpPayTypeId", _helpPayTypeId); }
		public virtual TList<SaPayPlan> GetByHelpPayTypeId(TransactionManager tm, int? _helpPayTypeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "HelpPayTypeId", _helpPayTypeId); }
		public virtual TList<SaPayPlan> GetByOrdersId(TransactionManager tm, int? _ordersId) { return GetBy(tm, "OrdersId", _ordersId); }
		public virtual TList<SaPayPlan> GetByOrdersId(TransactionManager tm, int? _ordersId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "OrdersId", _ordersId); }
		public virtual SaPayPlan GetByPpId(TransactionManager tm, int _ppId) { return GetOne(tm, "PpId", _ppId); }
		public virtual SaPayPlan GetByPpId(TransactionManager tm, int _ppId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PpId", _ppId); }
		/// <summary>
		/// PpPrompt is a nullable DateTime forwarded whole, time of day included.
		/// </summary>
		public virtual TList<SaPayPlan> GetByPpPrompt(TransactionManager tm, DateTime? _ppPrompt) { return GetBy(tm, "PpPrompt", _ppPrompt); }
		public virtual TList<SaPayPlan> GetByPpPrompt(TransactionManager tm, DateTime? _ppPrompt, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "PpPrompt", _ppPrompt); }
	}

	public partial class NetTiersProvider
	{
		public SaPayPlanProviderBaseCore SaPayPlanProvider { get { return TableProvider<SaPayPlanProviderBaseCore>(); } }
	}
}
