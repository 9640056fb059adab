/*
 * Reads and deletes SaSalesFeeDetail rows. Rows can be fetched singly by FdId, or listed by
 * ContractId, FeeId, FeeRuleId or FeeRuleDetailId. Each list query names one column, so filtering
 * on two at once means intersecting the results in the caller. Every lookup has a paged overload
 * that passes start, pageLength and an out count to the base helper. The provider is exposed on
 * NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSalesFeeDetailProviderBaseCore : EntityProviderBaseCore<SaSalesFeeDetail, SaSalesFeeDetailKey>
	{
		/// <summary>
		/// The delete is keyed on FdId alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _fdId) { return DeleteBy(tm, "FdId", _fdId); }
		/// <summary>
		/// Lists the fee detail rows of one contract.
		/// </summary>
		public virtual TList<SaSalesFeeDetail> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaSalesFeeDetail> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		/// <summary>
		/// Returns the single SaSalesFeeDetail with this FdId.
		/// </summary>
		public virtual SaSalesFeeDetail GetByFdId(TransactionManager tm, int _fdId) { return GetOne(tm, "FdId", _fdId); }
		public virtual SaSalesFeeDetail GetByFdId(TransactionManager tm, int _fdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "FdId", _fdId); }
		/// <summary>
		/// Lists the detail rows tied to one FeeId.
		/// </summary>
		public virtual TList<SaSalesFeeDetail> GetByFeeId(TransactionManager tm, int _feeId) { return GetBy(tm, "FeeId", _feeId); }
		public virtual TList<SaSalesFeeDetail> GetByFeeId(TransactionManager tm, int _feeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FeeId", _feeId); }
		/// <summary>
		/// Filters on FeeRuleDetailId only, not on FeeRuleId.
		/// </summary>
		public virtual TList<SaSalesFeeDetail> GetByFeeRuleDetailId(TransactionManager tm, int _feeRuleDetailId) { return GetBy(tm, "FeeRuleDetailId", _feeRuleDetailId); }
		public virtual TList<SaSalesFeeDetail> GetByFeeRuleDetailId(TransactionManager tm, int _feeRuleDetailId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FeeRuleDetailId", _feeRuleDetailId); }
		/// <summary>
		/// Filters on FeeRuleId, which can match rows from several FeeRuleDetailId values.
		/// </summary>
		public virtual TList<SaSalesFeeDetail> GetByFeeRuleId(TransactionManager tm, int _feeRuleId) { return GetBy(tm, "FeeRuleId", _feeRuleId); }
		public virtual TList<SaSalesFeeDetail> GetByFeeRuleId(TransactionManager tm, int _feeRuleId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FeeRuleId", _feeRuleId); }
	}

	public partial class NetTiersProvider
	{
		public SaSalesFeeDetailProviderBaseCore SaSalesFeeDetailProvider { get { return TableProvider<SaSalesFeeDetailProviderBaseCore>(); } }
	}
}
