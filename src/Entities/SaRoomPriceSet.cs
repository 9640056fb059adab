/*
 * Defines a room price set bill that owns its detail rows, with its key wrapper, a column enum
 * that leaves out the collection, and a query class.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoomPriceSet : EntityBase
	{
		public int RpsId { get; set; }
		public int ProjectId { get; set; }
		public DateTime BillDate { get; set; }
		public string RpsStartUser { get; set; }
		/// <summary>
		/// AuditDate and RpsDoDate are nullable while BillDate is not.
		/// </summary>
		public DateTime? AuditDate { get; set; }
		public DateTime? RpsDoDate { get; set; }
		public int State { get; set; }
		public int RpsPriceType { get; set; }
		public byte[] TimeStamp { get; set; }

		/// <summary>
		/// Bound through SaRoomPriceSetDtl.RoomPriceSetId. It starts as an empty list and is never
		/// null unless it is set to null.
		/// </summary>
		[ForeignKey("RoomPriceSetId")]
		public TList<SaRoomPriceSetDtl> SaRoomPriceSetDtlCollection { get; set; } = new TList<SaRoomPriceSetDtl>();
	}

	public class SaRoomPriceSetKey
	{
		public SaRoomPriceSet Entity { get; set; }
		public int RpsId { get; set; }
	}

	public enum SaRoomPriceSetColumn
	{
		RpsId, ProjectId, BillDate, RpsStartUser, AuditDate, RpsDoDate, State, RpsPriceType, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaRoomPriceSetQuery : EntityQuery<QuariDex.Entities.SaRoomPriceSetColumn>
	{
	}
}
