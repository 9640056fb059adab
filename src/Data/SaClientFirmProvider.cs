/*
 * Deletes and fetches client-firm rows keyed by CfClientId through the base helpers, reachable
 * from NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientFirmProviderBaseCore : EntityProviderBaseCore<SaClientFirm, SaClientFirmKey>
	{
		/// <summary>
		/// This key is a client id rather than a separate row id, and the same value is the
		/// argument for both Delete and the lookups.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _cfClientId) { return DeleteBy(tm, "CfClientId", _cfClientId); }
		public virtual SaClientFirm GetByCfClientId(TransactionManager tm, int _cfClientId) { return GetOne(tm, "CfClientId", _cfClientId); }
		public virtual SaClientFirm GetByCfClientId(TransactionManager tm, int _cfClientId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CfClientId", _cfClientId); }
	}

	public partial class NetTiersProvider
	{
		public SaClientFirmProviderBaseCore SaClientFirmProvider { get { return TableProvider<SaClientFirmProviderBaseCore>(); } }
	}
}
