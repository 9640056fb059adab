/*
 * Reads and deletes SaSubmitHouseBalance rows by SbId or ContractId through the base class
 * helpers. ContractId lookups return TList results, and SbId returns one entity. Each lookup has a
 * paged overload.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSubmitHouseBalanceProviderBaseCore : EntityProviderBaseCore<SaSubmitHouseBalance, SaSubmitHouseBalanceKey>
	{
		/// <summary>
		/// The delete is keyed on SbId alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _sbId) { return DeleteBy(tm, "SbId", _sbId); }
		/// <summary>
		/// Returns a TList, since a contract can have several balance rows.
		/// </summary>
		public virtual TList<SaSubmitHouseBalance> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaSubmitHouseBalance> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		/// <summary>
		/// Single-entity lookup by SbId, with a paged overload.
		/// </summary>
		public virtual SaSubmitHouseBalance GetBySbId(TransactionManager tm, int _sbId) { return GetOne(tm, "SbId", _sbId); }
		public virtual SaSubmitHouseBalance GetBySbId(TransactionManager tm, int _sbId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SbId", _sbId); }
	}

	public partial class NetTiersProvider
	{
		public SaSubmitHouseBalanceProviderBaseCore SaSubmitHouseBalanceProvider { get { return TableProvider<SaSubmitHouseBalanceProviderBaseCore>(); } }
	}
}
