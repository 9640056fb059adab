/*
 * Maps SaPayModeDtl onto the base helpers: PmdId selects or deletes a single entity through GetOne
 * and DeleteBy, and PayModeId returns a TList through GetBy. NetTiersProvider exposes the provider
 * through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPayModeDtlProviderBaseCore : EntityProviderBaseCore<SaPayModeDtl, SaPayModeDtlKey>
	{
		public virtual bool Delete(TransactionManager tm, int _pmdId) { return DeleteBy(tm, "PmdId", _pmdId); }
		public virtual TList<SaPayModeDtl> GetByPayModeId(TransactionManager tm, int _payModeId) { return GetBy(tm, "PayModeId", _payModeId); }
		/// <summary>
		/// The paged overload sends start and pageLength ahead of the column name, and count is
		/// filled by GetBy.
		/// </summary>
		public virtual TList<SaPayModeDtl> GetByPayModeId(TransactionManager tm, int _payModeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "PayModeId", _payModeId); }
		public virtual SaPayModeDtl GetByPmdId(TransactionManager tm, int _pmdId) { return GetOne(tm, "PmdId", _pmdId); }
		public virtual SaPayModeDtl GetByPmdId(TransactionManager tm, int _pmdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PmdId", _pmdId); }
	}

	public partial class NetTiersProvider
	{
		public SaPayModeDtlProviderBaseCore SaPayModeDtlProvider { get { return TableProvider<SaPayModeDtlProviderBaseCore>(); } }
	}
}
