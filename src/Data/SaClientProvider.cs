/*
 * Deletes and fetches client rows by CId through the base helpers, and exposes the provider on
 * NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientProviderBaseCore : EntityProviderBaseCore<SaClient, SaClientKey>
	{
		/// <summary>
		/// This class only forwards to DeleteBy, so whatever DeleteBy returns becomes the bool
		/// result.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _cId) { return DeleteBy(tm, "CId", _cId); }
		public virtual SaClient GetByCId(TransactionManager tm, int _cId) { return GetOne(tm, "CId", _cId); }
		public virtual SaClient GetByCId(TransactionManager tm, int _cId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CId", _cId); }
	}

	public partial class NetTiersProvider
	{
		public SaClientProviderBaseCore SaClientProvider { get { return TableProvider<SaClientProviderBaseCore>(); } }
	}
}
