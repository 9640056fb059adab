/*
 * Holds extra x and y coordinates for one region, keyed by RegionId, with its key wrapper and
 * column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRegionExtra : EntityBase
	{
		public int RegionId { get; set; }
		public int RCoordinatex { get; set; }
		public int RCoordinatey { get; set; }
	}

	public class SaRegionExtraKey
	{
		public SaRegionExtra Entity { get; set; }
		public int RegionId { get; set; }
	}

	public enum SaRegionExtraColumn
	{
		RegionId, RCoordinatex, RCoordinatey
	}
}
