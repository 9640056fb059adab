/*
 * Gives SaMemberPoint a keyed lookup and delete on MpId plus list lookups on ClientId,
 * MemberActId, MpType and RoomId, each a thin call that forwards the transaction manager, a
 * column-name string and the value to GetOne, GetBy or DeleteBy; paged overloads add start,
 * pageLength and an out count. NetTiersProvider exposes the provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberPointProviderBaseCore : EntityProviderBaseCore<SaMemberPoint, SaMemberPointKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mpId) { return DeleteBy(tm, "MpId", _mpId); }
		public virtual TList<SaMemberPoint> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaMemberPoint> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		/// <summary>
		/// MemberActId is int?, so callers may pass null; the value goes to GetBy unchanged and any
		/// null handling is left to it.
		/// </summary>
		public virtual TList<SaMemberPoint> GetByMemberActId(TransactionManager tm, int? _memberActId) { return GetBy(tm, "MemberActId", _memberActId); }
		public virtual TList<SaMemberPoint> GetByMemberActId(TransactionManager tm, int? _memberActId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MemberActId", _memberActId); }
		public virtual SaMemberPoint GetByMpId(TransactionManager tm, int _mpId) { return GetOne(tm, "MpId", _mpId); }
		public virtual SaMemberPoint GetByMpId(TransactionManager tm, int _mpId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MpId", _mpId); }
		/// <summary>
		/// The string filter is forwarded exactly as given, with no trimming or case change done
		/// here.
		/// </summary>
		public virtual TList<SaMemberPoint> GetByMpType(TransactionManager tm, string _mpType) { return GetBy(tm, "MpType", _mpType); }
		public virtual TList<SaMemberPoint> GetByMpType(TransactionManager tm, string _mpType, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MpType", _mpType); }
		/// <summary>
		/// RoomId is nullable here, whereas SaOrders takes RoomId as a plain int.
		/// </summary>
		public virtual TList<SaMemberPoint> GetByRoomId(TransactionManager tm, int? _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaMemberPoint> GetByRoomId(TransactionManager tm, int? _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberPointProviderBaseCore SaMemberPointProvider { get { return TableProvider<SaMemberPointProviderBaseCore>(); } }
	}
}
