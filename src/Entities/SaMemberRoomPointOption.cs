/*
 * Holds two point settings, MrpoNumPoint and MrpoMillionPoint, keyed by MrpoId; the enum lists the
 * three properties with MrpoId as 0.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMemberRoomPointOption : EntityBase
	{
		public int MrpoId { get; set; }
		public int MrpoNumPoint { get; set; }
		public int MrpoMillionPoint { get; set; }
	}

	public class SaMemberRoomPointOptionKey
	{
		public SaMemberRoomPointOption Entity { get; set; }
		public int MrpoId { get; set; }
	}

	public enum SaMemberRoomPointOptionColumn
	{
		MrpoId, MrpoNumPoint, MrpoMillionPoint
	}
}
