/*
 * Holds one floor of a building, keyed by FId; FIndex is a plain int that starts at 0 on a new
 * instance.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaFloor : EntityBase
	{
		public int FId { get; set; }
		public int BuildingId { get; set; }
		public string FName { get; set; }
		public int FIndex { get; set; }
	}

	public class SaFloorKey
	{
		public SaFloor Entity { get; set; }
		public int FId { get; set; }
	}

	public enum SaFloorColumn
	{
		FId, BuildingId, FName, FIndex
	}
}
