/*
 * Reads and deletes SaSaleControl rows by SId or RoomId through the base class helpers. RoomId
 * lookups return TList results, and SId returns one entity. Each lookup has a paged overload.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSaleControlProviderBaseCore : EntityProviderBaseCore<SaSaleControl, SaSaleControlKey>
	{
		/// <summary>
		/// The delete is keyed on SId only.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _sId) { return DeleteBy(tm, "SId", _sId); }
		/// <summary>
		/// Several control rows can share a RoomId, so the result is a TList.
		/// </summary>
		public virtual TList<SaSaleControl> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaSaleControl> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
		/// <summary>
		/// Single-entity lookup by SId.
		/// </summary>
		public virtual SaSaleControl GetBySId(TransactionManager tm, int _sId) { return GetOne(tm, "SId", _sId); }
		public virtual SaSaleControl GetBySId(TransactionManager tm, int _sId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SId", _sId); }
	}

	public partial class NetTiersProvider
	{
		public SaSaleControlProviderBaseCore SaSaleControlProvider { get { return TableProvider<SaSaleControlProviderBaseCore>(); } }
	}
}
