/*
 * Deletes and reads SaRoomExtra rows, keyed on RoomId, and registers the provider on
 * NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomExtraProviderBaseCore : EntityProviderBaseCore<SaRoomExtra, SaRoomExtraKey>
	{
		/// <summary>
		/// RoomId serves as both the delete key and the only lookup column.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _roomId) { return DeleteBy(tm, "RoomId", _roomId); }
		/// <summary>
		/// This lookup has no paged overload.
		/// </summary>
		public virtual SaRoomExtra GetByRoomId(TransactionManager tm, int _roomId) { return GetOne(tm, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaRoomExtraProviderBaseCore SaRoomExtraProvider { get { return TableProvider<SaRoomExtraProviderBaseCore>(); } }
	}
}
