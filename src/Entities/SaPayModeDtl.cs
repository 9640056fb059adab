/*
 * Holds one line of a pay mode, linked by PayModeId, with type, period and pay type as ints and a
 * decimal pay count, keyed by PmdId.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPayModeDtl : EntityBase
	{
		public int PmdId { get; set; }
		public int PayModeId { get; set; }
		public string PmdName { get; set; }
		public int PmdType { get; set; }
		public int PmdPeriod { get; set; }
		public int PmdPayType { get; set; }
		public decimal PmdPayCount { get; set; }
	}

	public class SaPayModeDtlKey
	{
		public SaPayModeDtl Entity { get; set; }
		public int PmdId { get; set; }
	}

	public enum SaPayModeDtlColumn
	{
		PmdId, PayModeId, PmdName, PmdType, PmdPeriod, PmdPayType, PmdPayCount
	}
}
