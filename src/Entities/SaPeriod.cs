/*
 * Holds a named period with its PPeriod int value, keyed by PId, with an enum of its three
 * properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPeriod : EntityBase
	{
		public int PId { get; set; }
		public string PName { get; set; }
		public int PPeriod { get; set; }
	}

	public class SaPeriodKey
	{
		public SaPeriod Entity { get; set; }
		public int PId { get; set; }
	}

	public enum SaPeriodColumn
	{
		PId, PName, PPeriod
	}
}
