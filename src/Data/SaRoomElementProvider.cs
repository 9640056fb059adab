/*
 * Reads and deletes SaRoomElement rows by ReId or RoomId through the base class helpers. RoomId
 * lookups return TList results, and ReId returns one entity. Each lookup has a paged overload.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomElementProviderBaseCore : EntityProviderBaseCore<SaRoomElement, SaRoomElementKey>
	{
		/// <summary>
		/// The delete is keyed on ReId only.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _reId) { return DeleteBy(tm, "ReId", _reId); }
		public virtual SaRoomElement GetByReId(TransactionManager tm, int _reId) { return GetOne(tm, "ReId", _reId); }
		public virtual SaRoomElement GetByReId(TransactionManager tm, int _reId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "ReId", _reId); }
		/// <summary>
		/// A room can have several SaRoomElement rows, so the result is a TList.
		/// </summary>
		public virtual TList<SaRoomElement> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaRoomElement> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaRoomElementProviderBaseCore SaRoomElementProvider { get { return TableProvider<SaRoomElementProviderBaseCore>(); } }
	}
}
