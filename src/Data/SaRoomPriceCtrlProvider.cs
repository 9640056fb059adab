/*
 * Reads and deletes SaRoomPriceCtrl rows by RpcId or RoomId through the base class helpers. RoomId
 * lookups return TList results, and RpcId returns one entity. Each lookup has a paged overload.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomPriceCtrlProviderBaseCore : EntityProviderBaseCore<SaRoomPriceCtrl, SaRoomPriceCtrlKey>
	{
		/// <summary>
		/// The delete is keyed on RpcId only.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rpcId) { return DeleteBy(tm, "RpcId", _rpcId); }
		/// <summary>
		/// Several price control rows can share a RoomId, so this returns a TList.
		/// </summary>
		public virtual TList<SaRoomPriceCtrl> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaRoomPriceCtrl> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
		/// <summary>
		/// Single-entity lookup by RpcId.
		/// </summary>
		public virtual SaRoomPriceCtrl GetByRpcId(TransactionManager tm, int _rpcId) { return GetOne(tm, "RpcId", _rpcId); }
		public virtual SaRoomPriceCtrl GetByRpcId(TransactionManager tm, int _rpcId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RpcId", _rpcId); }
	}

	public partial class NetTiersProvider
	{
		public SaRoomPriceCtrlProviderBaseCore SaRoomPriceCtrlProvider { get { return TableProvider<SaRoomPriceCtrlProviderBaseCore>(); } }
	}
}
