/*
 * Reads and deletes SaSaleReturnHelpPay rows. Rows can be fetched singly by RhpId, or listed by
 * ContractId or HelpPayTypeId. Each query passes its column name and value to GetOne or GetBy.
 * Each has a paged overload that forwards start, pageLength and an out count. The provider is
 * reached through NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSaleReturnHelpPayProviderBaseCore : EntityProviderBaseCore<SaSaleReturnHelpPay, SaSaleReturnHelpPayKey>
	{
		/// <summary>
		/// The delete is keyed on RhpId only.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rhpId) { return DeleteBy(tm, "RhpId", _rhpId); }
		/// <summary>
		/// Lists all rows for one contract.
		/// </summary>
		public virtual TList<SaSaleReturnHelpPay> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaSaleReturnHelpPay> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		/// <summary>
		/// Lists all rows with the given HelpPayTypeId, across contracts.
		/// </summary>
		public virtual TList<SaSaleReturnHelpPay> GetByHelpPayTypeId(TransactionManager tm, int _helpPayTypeId) { return GetBy(tm, "HelpPayTypeId", _helpPayTypeId); }
		public virtual TList<SaSaleReturnHelpPay> GetByHelpPayTypeId(TransactionManager tm, int _helpPayTypeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "HelpPayTypeId", _helpPayTypeId); }
		/// <summary>
		/// Single-entity lookup by RhpId.
		/// </summary>
		public virtual SaSaleReturnHelpPay GetByRhpId(TransactionManager tm, int _rhpId) { return GetOne(tm, "RhpId", _rhpId); }
		public virtual SaSaleReturnHelpPay GetByRhpId(TransactionManager tm, int _rhpId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RhpId", _rhpId); }
	}

	public partial class NetTiersProvider
	{
		public SaSaleReturnHelpPayProviderBaseCore SaSaleReturnHelpPayProvider { get { return TableProvider<SaSaleReturnHelpPayProviderBaseCore>(); } }
	}
}
