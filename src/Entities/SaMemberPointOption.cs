/*
 * Holds a named point option with its point value, keyed by MpoId, with an enum of its three
 * properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMemberPointOption : EntityBase
	{
		public int MpoId { get; set; }
		public string MpoName { get; set; }
		public int MpoPoint { get; set; }
	}

	public class SaMemberPointOptionKey
	{
		public SaMemberPointOption Entity { get; set; }
		public int MpoId { get; set; }
	}

	public enum SaMemberPointOptionColumn
	{
		MpoId, MpoName, MpoPoint
	}
}
