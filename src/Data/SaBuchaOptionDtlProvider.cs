/*
 * Deletes and fetches option-detail rows by BoDetailId through the base class's string-keyed
 * helpers, and makes the provider reachable from NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaBuchaOptionDtlProviderBaseCore : EntityProviderBaseCore<SaBuchaOptionDtl, SaBuchaOptionDtlKey>
	{
		/// <summary>
		/// The column name is a string literal, so the compiler will not flag it if the BoDetailId
		/// column is renamed.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _boDetailId) { return DeleteBy(tm, "BoDetailId", _boDetailId); }
		public virtual SaBuchaOptionDtl GetByBoDetailId(TransactionManager tm, int _boDetailId) { return GetOne(tm, "BoDetailId", _boDetailId); }
		public virtual SaBuchaOptionDtl GetByBoDetailId(TransactionManager tm, int _boDetailId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BoDetailId", _boDetailId); }
	}

	public partial class NetTiersProvider
	{
		public SaBuchaOptionDtlProviderBaseCore SaBuchaOptionDtlProvider { get { return TableProvider<SaBuchaOptionDtlProviderBaseCore>(); } }
	}
}
