/*
 * Holds one row of an option, with YodBeginDays, a nullable YodEndDays and a decimal YodRate, plus
 * its key wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaYuqiOptionDtl : EntityBase
	{
		public int YodId { get; set; }
		public int YuqiOptionId { get; set; }
		public int YodBeginDays { get; set; }
		/// <summary>
		/// Nullable while YodBeginDays is not, so FindAll with null on this column returns the rows
		/// that have no end value.
		/// </summary>
		public int? YodEndDays { get; set; }
		public decimal YodRate { get; set; }
	}

	public class SaYuqiOptionDtlKey
	{
		public SaYuqiOptionDtl Entity { get; set; }
		public int YodId { get; set; }
	}

	public enum SaYuqiOptionDtlColumn
	{
		YodId, YuqiOptionId, YodBeginDays, YodEndDays, YodRate
	}
}

namespace QuariDex.Data
{
	public class SaYuqiOptionDtlQuery : EntityQuery<QuariDex.Entities.SaYuqiOptionDtlColumn>
	{
	}
}
