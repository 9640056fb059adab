/*
 * Holds one SaBuildingPriceGroupDetails row that joins a BuildingPriceGroupId to a RoomId, with a
 * key class by BpgdId and a column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaBuildingPriceGroupDetails : EntityBase
	{
		public int BpgdId { get; set; }
		public int BuildingPriceGroupId { get; set; }
		public int RoomId { get; set; }
	}

	public class SaBuildingPriceGroupDetailsKey
	{
		public SaBuildingPriceGroupDetails Entity { get; set; }
		public int BpgdId { get; set; }
	}

	public enum SaBuildingPriceGroupDetailsColumn
	{
		BpgdId, BuildingPriceGroupId, RoomId
	}
}
