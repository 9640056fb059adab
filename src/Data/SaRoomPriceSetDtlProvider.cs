/*
 * Reads and deletes SaRoomPriceSetDtl rows. Detail rows can be listed by BuildingId, RoomId or
 * RoomPriceSetId, or fetched singly by RpsdId. Each query names its column as a string for the
 * base helper. Each has a paged overload that forwards start, pageLength and an out count. The
 * delete needs both the row id and its TimeStamp bytes.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomPriceSetDtlProviderBaseCore : EntityProviderBaseCore<SaRoomPriceSetDtl, SaRoomPriceSetDtlKey>
	{
		/// <summary>
		/// The column list "RpsdId,TimeStamp" and the two values are matched by position. A caller
		/// must supply the byte[] TimeStamp along with the id.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rpsdId, byte[] _timeStamp) { return DeleteBy(tm, "RpsdId,TimeStamp", _rpsdId, _timeStamp); }
		/// <summary>
		/// Lists detail rows for a building.
		/// </summary>
		public virtual TList<SaRoomPriceSetDtl> GetByBuildingId(TransactionManager tm, int _buildingId) { return GetBy(tm, "BuildingId", _buildingId); }
		public virtual TList<SaRoomPriceSetDtl> GetByBuildingId(TransactionManager tm, int _buildingId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BuildingId", _buildingId); }
		/// <summary>
		/// Lists detail rows for one room; the same room can appear in several price sets.
		/// </summary>
		public virtual TList<SaRoomPriceSetDtl> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaRoomPriceSetDtl> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
		/// <summary>
		/// Lists all detail rows under one RoomPriceSetId.
		/// </summary>
		public virtual TList<SaRoomPriceSetDtl> GetByRoomPriceSetId(TransactionManager tm, int _roomPriceSetId) { return GetBy(tm, "RoomPriceSetId", _roomPriceSetId); }
		public virtual TList<SaRoomPriceSetDtl> GetByRoomPriceSetId(TransactionManager tm, int _roomPriceSetId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomPriceSetId", _roomPriceSetId); }
		/// <summary>
		/// Returns a single SaRoomPriceSetDtl by its own RpsdId.
		/// </summary>
		public virtual SaRoomPriceSetDtl GetByRpsdId(TransactionManager tm, int _rpsdId) { return GetOne(tm, "RpsdId", _rpsdId); }
		public virtual SaRoomPriceSetDtl GetByRpsdId(TransactionManager tm, int _rpsdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RpsdId", _rpsdId); }
	}

	public partial class NetTiersProvider
	{
		public SaRoomPriceSetDtlProviderBaseCore SaRoomPriceSetDtlProvider { get { return TableProvider<SaRoomPriceSetDtlProviderBaseCore>(); } }
	}
}
