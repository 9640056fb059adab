/*
 * Reads and deletes SaRoomOwner rows by RoId, RoomId or RoNewOwner. RoId gives one entity through
 * GetOne, and the other two columns give TList results through GetBy. Each lookup has a paged form
 * that forwards start, pageLength and count. The provider is reached through NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomOwnerProviderBaseCore : EntityProviderBaseCore<SaRoomOwner, SaRoomOwnerKey>
	{
		/// <summary>
		/// The delete is keyed on RoId alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _roId) { return DeleteBy(tm, "RoId", _roId); }
		public virtual SaRoomOwner GetByRoId(TransactionManager tm, int _roId) { return GetOne(tm, "RoId", _roId); }
		public virtual SaRoomOwner GetByRoId(TransactionManager tm, int _roId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RoId", _roId); }
		/// <summary>
		/// Filters on the RoNewOwner column with a plain int, passing the column name exactly as
		/// written.
		/// </summary>
		public virtual TList<SaRoomOwner> GetByRoNewOwner(TransactionManager tm, int _roNewOwner) { return GetBy(tm, "RoNewOwner", _roNewOwner); }
		public virtual TList<SaRoomOwner> GetByRoNewOwner(TransactionManager tm, int _roNewOwner, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoNewOwner", _roNewOwner); }
		/// <summary>
		/// Returns every SaRoomOwner row whose RoomId matches.
		/// </summary>
		public virtual TList<SaRoomOwner> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaRoomOwner> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaRoomOwnerProviderBaseCore SaRoomOwnerProvider { get { return TableProvider<SaRoomOwnerProviderBaseCore>(); } }
	}
}
