/*
 * Holds one SaBuilding row with its floor and chamber child lists, a key class by BId, a column
 * enum and a query type over that enum.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaBuilding : EntityBase
	{
		public int BId { get; set; }
		public int RegionId { get; set; }
		public int ProjectId { get; set; }
		public int BBuildType { get; set; }
		public string BName { get; set; }
		public string BFullName { get; set; }
		public string BAddress { get; set; }
		public string BRemark { get; set; }
		public DateTime? BPlanSubmitDate { get; set; }
		/// <summary>
		/// ForeignKey names BuildingId as the link for both child lists, which start empty rather
		/// than null.
		/// </summary>
		[ForeignKey("BuildingId")] public TList<SaFloor> SaFloorCollection { get; set; } = new TList<SaFloor>();
		[ForeignKey("BuildingId")] public TList<SaChamber> SaChamberCollection { get; set; } = new TList<SaChamber>();
	}

	public class SaBuildingKey
	{
		public SaBuilding Entity { get; set; }
		public int BId { get; set; }
	}

	public enum SaBuildingColumn
	{
		/// <summary>
		/// The enum lists only the scalar columns; the two collections have no entry.
		/// </summary>
		BId, RegionId, ProjectId, BBuildType, BName, BFullName, BAddress, BRemark, BPlanSubmitDate
	}
}

namespace QuariDex.Data
{
	public class SaBuildingQuery : EntityQuery<QuariDex.Entities.SaBuildingColumn>
	{
	}
}
