/*
 * Binds SaMember to the base helpers with ClientId as its single-entity column: Delete and
 * GetByClientId use DeleteBy and GetOne on it, while MemberLevelId goes through GetBy and yields a
 * TList; NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberProviderBaseCore : EntityProviderBaseCore<SaMember, SaMemberKey>
	{
		public virtual bool Delete(TransactionManager tm, int _clientId) { return DeleteBy(tm, "ClientId", _clientId); }
		/// <summary>
		/// Unlike the ClientId lookups in the point and payment providers, this one calls GetOne
		/// and returns one SaMember rather than a TList.
		/// </summary>
		public virtual SaMember GetByClientId(TransactionManager tm, int _clientId) { return GetOne(tm, "ClientId", _clientId); }
		public virtual SaMember GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual TList<SaMember> GetByMemberLevelId(TransactionManager tm, int _memberLevelId) { return GetBy(tm, "MemberLevelId", _memberLevelId); }
		public virtual TList<SaMember> GetByMemberLevelId(TransactionManager tm, int _memberLevelId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MemberLevelId", _memberLevelId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberProviderBaseCore SaMemberProvider { get { return TableProvider<SaMemberProviderBaseCore>(); } }
	}
}
