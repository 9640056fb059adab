/*
 * Reads and deletes SaContractAfterSale rows through the inherited entity provider. Each method
 * names one column and hands its value to DeleteBy, GetOne or GetBy. The NetTiersProvider part
 * adds a property that reaches this provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaContractAfterSaleProviderBaseCore : EntityProviderBaseCore<SaContractAfterSale, SaContractAfterSaleKey>
	{
		/// <summary>
		/// Deletes by CasId alone, and the bool comes straight from DeleteBy.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _casId) { return DeleteBy(tm, "CasId", _casId); }
		public virtual TList<SaContractAfterSale> GetByAfterSaleId(TransactionManager tm, int _afterSaleId) { return GetBy(tm, "AfterSaleId", _afterSaleId); }
		/// <summary>
		/// In the paged form, start and pageLength go to GetBy unchanged, and count is filled by
		/// GetBy rather than computed here.
		/// </summary>
		public virtual TList<SaContractAfterSale> GetByAfterSaleId(TransactionManager tm, int _afterSaleId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "AfterSaleId", _afterSaleId); }
		public virtual SaContractAfterSale GetByCasId(TransactionManager tm, int _casId) { return GetOne(tm, "CasId", _casId); }
		public virtual SaContractAfterSale GetByCasId(TransactionManager tm, int _casId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CasId", _casId); }
		public virtual TList<SaContractAfterSale> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaContractAfterSale> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
	}

	public partial class NetTiersProvider
	{
		public SaContractAfterSaleProviderBaseCore SaContractAfterSaleProvider { get { return TableProvider<SaContractAfterSaleProviderBaseCore>(); } }
	}
}
