/*
 * Holds one room's old and new unit and total prices within a price set, with the building id, its
 * key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoomPriceSetDtl : EntityBase
	{
		public int RpsdId { get; set; }
		/// <summary>
		/// Matches the ForeignKey name on SaRoomPriceSet's detail collection, so renaming either
		/// one breaks the link.
		/// </summary>
		public int RoomPriceSetId { get; set; }
		public int RoomId { get; set; }
		public int BuildingId { get; set; }
		public decimal RpsdOldPrice { get; set; }
		public decimal RpsdNewPrice { get; set; }
		public decimal RpsdOldTotalPrice { get; set; }
		public decimal RpsdNewTotalPrice { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaRoomPriceSetDtlKey
	{
		public SaRoomPriceSetDtl Entity { get; set; }
		public int RpsdId { get; set; }
	}

	public enum SaRoomPriceSetDtlColumn
	{
		RpsdId, RoomPriceSetId, RoomId, BuildingId, RpsdOldPrice, RpsdNewPrice, RpsdOldTotalPrice, RpsdNewTotalPrice, TimeStamp
	}
}
