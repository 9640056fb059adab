/*
 * Holds one SaBuildingPriceGroup row naming a group within a ProjectId, with a key class by BpgId
 * and a column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaBuildingPriceGroup : EntityBase
	{
		public int BpgId { get; set; }
		public int ProjectId { get; set; }
		public string BpgGroupName { get; set; }
	}

	public class SaBuildingPriceGroupKey
	{
		public SaBuildingPriceGroup Entity { get; set; }
		public int BpgId { get; set; }
	}

	public enum SaBuildingPriceGroupColumn
	{
		BpgId, ProjectId, BpgGroupName
	}
}
