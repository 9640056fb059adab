/*
 * Fetches SaContractFee rows by CfId, ContractId or SalesFeeRuleId, and deletes them by CfId. Each
 * method is a one-line forward to the inherited GetOne, GetBy or DeleteBy. Every lookup has a
 * paged twin that adds start and pageLength and returns count from the base call.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaContractFeeProviderBaseCore : EntityProviderBaseCore<SaContractFee, SaContractFeeKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cfId) { return DeleteBy(tm, "CfId", _cfId); }
		/// <summary>
		/// CfId is the only lookup here that yields a single entity; the other two columns yield
		/// lists.
		/// </summary>
		public virtual SaContractFee GetByCfId(TransactionManager tm, int _cfId) { return GetOne(tm, "CfId", _cfId); }
		public virtual SaContractFee GetByCfId(TransactionManager tm, int _cfId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CfId", _cfId); }
		public virtual TList<SaContractFee> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaContractFee> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual TList<SaContractFee> GetBySalesFeeRuleId(TransactionManager tm, int _salesFeeRuleId) { return GetBy(tm, "SalesFeeRuleId", _salesFeeRuleId); }
		public virtual TList<SaContractFee> GetBySalesFeeRuleId(TransactionManager tm, int _salesFeeRuleId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "SalesFeeRuleId", _salesFeeRuleId); }
	}

	public partial class NetTiersProvider
	{
		public SaContractFeeProviderBaseCore SaContractFeeProvider { get { return TableProvider<SaContractFeeProviderBaseCore>(); } }
	}
}
