/*
 * Holds one SaAreaChange row: old and new values of three decimal area fields for one RoomId, with
 * a key class by AId and a column enum in property order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaAreaChange : EntityBase
	{
		public int AId { get; set; }
		public int RoomId { get; set; }
		public int AChangeUserId { get; set; }
		public decimal AOldBuildingArea { get; set; }
		public decimal ANewBuildingArea { get; set; }
		public decimal AOldInnerArea { get; set; }
		public decimal ANewInnerArea { get; set; }
		public decimal AOldOtherArea { get; set; }
		public decimal ANewOtherArea { get; set; }
		public DateTime AChangeDate { get; set; }
	}

	/// <summary>
	/// The key class carries the entity together with its AId.
	/// </summary>
	public class SaAreaChangeKey
	{
		public SaAreaChange Entity { get; set; }
		public int AId { get; set; }
	}

	public enum SaAreaChangeColumn
	{
		AId, RoomId, AChangeUserId, AOldBuildingArea, ANewBuildingArea, AOldInnerArea, ANewInnerArea, AOldOtherArea, ANewOtherArea, AChangeDate
	}
}
