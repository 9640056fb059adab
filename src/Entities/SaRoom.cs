/*
 * Defines a room entity with its areas, list and base prices, sale state and owner fields, plus
 * its key wrapper and column enum. The SaRoomExtra navigation is left out of the enum.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoom : EntityBase
	{
		public int RId { get; set; }
		public int ProjectId { get; set; }
		public int BuildingId { get; set; }
		public int ModelId { get; set; }
		public int RHouseType { get; set; }
		public string RFullName { get; set; }
		public string RName { get; set; }
		/// <summary>
		/// All four areas are decimal. FindAll(SaRoomColumn.RSaleArea, 89) passes the int 89
		/// through Convert.ChangeType, which gives 89m, before comparing.
		/// </summary>
		public decimal RBuildingArea { get; set; }
		public decimal RInnerArea { get; set; }
		public decimal ROtherArea { get; set; }
		public decimal RSaleArea { get; set; }
		public int RState { get; set; }
		public string RRemark { get; set; }
		public int RSaleType { get; set; }
		/// <summary>
		/// Unit and total prices are stored side by side, and nothing in this type computes one
		/// from the other.
		/// </summary>
		public decimal RListPrice { get; set; }
		public decimal RListTotalPrice { get; set; }
		public decimal RBasePrice { get; set; }
		public decimal RBaseTotalPrice { get; set; }
		public int ROwner { get; set; }
		public int ROwnerType { get; set; }
		public int FitmentPackageId { get; set; }

		/// <summary>The room's drawing position on the building plan (SaRoomExtra, one per room).</summary>
		[ForeignKey("RoomId")] public SaRoomExtra SaRoomExtra { get; set; }
	}

	public class SaRoomKey
	{
		public SaRoom Entity { get; set; }
		public int RId { get; set; }
	}

	public enum SaRoomColumn
	{
		RId, ProjectId, BuildingId, ModelId, RHouseType, RFullName, RName, RBuildingArea, RInnerArea, ROtherArea, RSaleArea, RState, RRemark, RSaleType, RListPrice, RListTotalPrice, RBasePrice, RBaseTotalPrice, ROwner, ROwnerType, FitmentPackageId
	}
}
