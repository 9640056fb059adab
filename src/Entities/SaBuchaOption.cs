/*
 * Holds one SaBuchaOption row with a key class by BoId and its column enum; ProjectId is the only
 * nullable field.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaBuchaOption : EntityBase
	{
		public int BoId { get; set; }
		public int? ProjectId { get; set; }
		public int BoBuchaType { get; set; }
	}

	public class SaBuchaOptionKey
	{
		public SaBuchaOption Entity { get; set; }
		public int BoId { get; set; }
	}

	public enum SaBuchaOptionColumn
	{
		BoId, ProjectId, BoBuchaType
	}
}
