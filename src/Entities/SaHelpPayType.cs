/*
 * Holds a project's help-pay type settings, with a key class by HptId, a column enum, and a query
 * class taking that enum as its type argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaHelpPayType : EntityBase
	{
		public int HptId { get; set; }
		public int ProjectId { get; set; }
		public string HptName { get; set; }
		public int HptCountType { get; set; }
		/// <summary>
		/// HptRate is nullable, so a missing rate reads as null rather than 0.
		/// </summary>
		public decimal? HptRate { get; set; }
		public int? ServiceId { get; set; }
		public int? HptRelationType { get; set; }
		public string HptHouseType { get; set; }
		public string HptHelpPayType { get; set; }
		public int HptPayMode { get; set; }
		public string HptRemark { get; set; }
		/// <summary>
		/// Byte array, compared by reference rather than by content.
		/// </summary>
		public byte[] TimeStamp { get; set; }
	}

	public class SaHelpPayTypeKey
	{
		public SaHelpPayType Entity { get; set; }
		public int HptId { get; set; }
	}

	public enum SaHelpPayTypeColumn
	{
		HptId, ProjectId, HptName, HptCountType, HptRate, ServiceId, HptRelationType, HptHouseType, HptHelpPayType, HptPayMode, HptRemark, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaHelpPayTypeQuery : EntityQuery<QuariDex.Entities.SaHelpPayTypeColumn>
	{
	}
}
