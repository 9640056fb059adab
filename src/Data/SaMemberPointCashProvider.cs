/*
 * Maps SaMemberPointCash to the base helpers: MpcId selects a single entity through GetOne or
 * removes it through DeleteBy, and ClientId returns a TList through GetBy, with paged overloads
 * that also return a count; NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberPointCashProviderBaseCore : EntityProviderBaseCore<SaMemberPointCash, SaMemberPointCashKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mpcId) { return DeleteBy(tm, "MpcId", _mpcId); }
		/// <summary>
		/// ClientId is typed int here, so a null client cannot be passed to this lookup.
		/// </summary>
		public virtual TList<SaMemberPointCash> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaMemberPointCash> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaMemberPointCash GetByMpcId(TransactionManager tm, int _mpcId) { return GetOne(tm, "MpcId", _mpcId); }
		public virtual SaMemberPointCash GetByMpcId(TransactionManager tm, int _mpcId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MpcId", _mpcId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberPointCashProviderBaseCore SaMemberPointCashProvider { get { return TableProvider<SaMemberPointCashProviderBaseCore>(); } }
	}
}
