/*
 * Defines a region entity with a nullable RParentId, an RFullId string and an RDeep number, plus
 * its key wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRegion : EntityBase
	{
		public int RId { get; set; }
		/// <summary>
		/// FindAll(SaRegionColumn.RParentId, null) returns the rows that hold null here, since both
		/// sides of the comparison are null.
		/// </summary>
		public int? RParentId { get; set; }
		public int ProjectId { get; set; }
		public string RName { get; set; }
		public string RRemark { get; set; }
		public string RFullId { get; set; }
		public int RDeep { get; set; }
	}

	public class SaRegionKey
	{
		public SaRegion Entity { get; set; }
		public int RId { get; set; }
	}

	public enum SaRegionColumn
	{
		RId, RParentId, ProjectId, RName, RRemark, RFullId, RDeep
	}
}

namespace QuariDex.Data
{
	public class SaRegionQuery : EntityQuery<QuariDex.Entities.SaRegionColumn>
	{
	}
}
