/*
 * Holds one SaBuchaOptionDtl row, a key class by BoDetailId, a column enum in property order and a
 * query type built on that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaBuchaOptionDtl : EntityBase
	{
		public int BoDetailId { get; set; }
		/// <summary>
		/// BuchaOptionId is nullable, so a detail row may exist without it.
		/// </summary>
		public int? BuchaOptionId { get; set; }
		public string BoDimType { get; set; }
		/// <summary>
		/// The seven BoOption values and five BoMultiplier values are all nullable decimals, so
		/// each one may be absent on its own.
		/// </summary>
		public decimal? BoOption1 { get; set; }
		public decimal? BoOption2 { get; set; }
		public decimal? BoOption3 { get; set; }
		public decimal? BoOption4 { get; set; }
		public decimal? BoOption5 { get; set; }
		public decimal? BoOption6 { get; set; }
		public decimal? BoOption7 { get; set; }
		public decimal? BoMultiplier1 { get; set; }
		public decimal? BoMultiplier2 { get; set; }
		public decimal? BoMultiplier3 { get; set; }
		public decimal? BoMultiplier4 { get; set; }
		public decimal? BoMultiplier5 { get; set; }
	}

	public class SaBuchaOptionDtlKey
	{
		public SaBuchaOptionDtl Entity { get; set; }
		public int BoDetailId { get; set; }
	}

	public enum SaBuchaOptionDtlColumn
	{
		BoDetailId, BuchaOptionId, BoDimType, BoOption1, BoOption2, BoOption3, BoOption4, BoOption5, BoOption6, BoOption7, BoMultiplier1, BoMultiplier2, BoMultiplier3, BoMultiplier4, BoMultiplier5
	}
}

namespace QuariDex.Data
{
	public class SaBuchaOptionDtlQuery : EntityQuery<QuariDex.Entities.SaBuchaOptionDtlColumn>
	{
	}
}
