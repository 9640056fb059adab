/*
 * Holds a project's room model with structure text, building, inner and other areas as decimals,
 * and sale and house types as ints, keyed by MId.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaModel : EntityBase
	{
		public int MId { get; set; }
		public int ProjectId { get; set; }
		public string MName { get; set; }
		public string MRoomStructure { get; set; }
		/// <summary>
		/// Areas are decimal, so sums of them keep exact decimal digits.
		/// </summary>
		public decimal MBuildingArea { get; set; }
		public decimal MInnerArea { get; set; }
		public decimal MOtherArea { get; set; }
		public int MSaleType { get; set; }
		public string MComments { get; set; }
		public int MHouseType { get; set; }
	}

	public class SaModelKey
	{
		public SaModel Entity { get; set; }
		public int MId { get; set; }
	}

	public enum SaModelColumn
	{
		MId, ProjectId, MName, MRoomStructure, MBuildingArea, MInnerArea, MOtherArea, MSaleType, MComments, MHouseType
	}
}
