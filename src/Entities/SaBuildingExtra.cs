/*
 * Holds one SaBuildingExtra row of integer coordinates; its key class uses BuildingId itself
 * rather than a separate id.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaBuildingExtra : EntityBase
	{
		public int BuildingId { get; set; }
		public int BCoordinatex { get; set; }
		public int BCoordinatey { get; set; }
	}

	public class SaBuildingExtraKey
	{
		public SaBuildingExtra Entity { get; set; }
		public int BuildingId { get; set; }
	}

	public enum SaBuildingExtraColumn
	{
		BuildingId, BCoordinatex, BCoordinatey
	}
}
