/*
 * Reads building price group detail rows one at a time by BpgdId, or as lists by the price group
 * they belong to or by room, and deletes by BpgdId. Every method is a one-line pass-through that
 * names the filter column as a string for the base helpers. NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaBuildingPriceGroupDetailsProviderBaseCore : EntityProviderBaseCore<SaBuildingPriceGroupDetails, SaBuildingPriceGroupDetailsKey>
	{
		public virtual bool Delete(TransactionManager tm, int _bpgdId) { return DeleteBy(tm, "BpgdId", _bpgdId); }
		public virtual SaBuildingPriceGroupDetails GetByBpgdId(TransactionManager tm, int _bpgdId) { return GetOne(tm, "BpgdId", _bpgdId); }
		public virtual SaBuildingPriceGroupDetails GetByBpgdId(TransactionManager tm, int _bpgdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BpgdId", _bpgdId); }
		/// <summary>
		/// A parent group id can match many detail rows, so this goes through GetBy and returns a
		/// TList.
		/// </summary>
		public virtual TList<SaBuildingPriceGroupDetails> GetByBuildingPriceGroupId(TransactionManager tm, int _buildingPriceGroupId) { return GetBy(tm, "BuildingPriceGroupId", _buildingPriceGroupId); }
		public virtual TList<SaBuildingPriceGroupDetails> GetByBuildingPriceGroupId(TransactionManager tm, int _buildingPriceGroupId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BuildingPriceGroupId", _buildingPriceGroupId); }
		/// <summary>
		/// This is a second, independent filter on RoomId. It does not combine with the price group
		/// filter, so callers who need both must filter one result themselves.
		/// </summary>
		public virtual TList<SaBuildingPriceGroupDetails> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaBuildingPriceGroupDetails> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaBuildingPriceGroupDetailsProviderBaseCore SaBuildingPriceGroupDetailsProvider { get { return TableProvider<SaBuildingPriceGroupDetailsProviderBaseCore>(); } }
	}
}
