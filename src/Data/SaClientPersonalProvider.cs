/*
 * Deletes and fetches personal client rows keyed by CpClientId through the generic helpers,
 * exposed on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientPersonalProviderBaseCore : EntityProviderBaseCore<SaClientPersonal, SaClientPersonalKey>
	{
		/// <summary>
		/// "CpClientId" is a string, so the compiler will not check it against the SaClientPersonal
		/// entity.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _cpClientId) { return DeleteBy(tm, "CpClientId", _cpClientId); }
		public virtual SaClientPersonal GetByCpClientId(TransactionManager tm, int _cpClientId) { return GetOne(tm, "CpClientId", _cpClientId); }
		public virtual SaClientPersonal GetByCpClientId(TransactionManager tm, int _cpClientId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CpClientId", _cpClientId); }
	}

	public partial class NetTiersProvider
	{
		public SaClientPersonalProviderBaseCore SaClientPersonalProvider { get { return TableProvider<SaClientPersonalProviderBaseCore>(); } }
	}
}
