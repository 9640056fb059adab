/*
 * Stores a named decimal value for a room, keyed by ReId, with its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoomElement : EntityBase
	{
		public int ReId { get; set; }
		public int RoomId { get; set; }
		public string BpeElementName { get; set; }
		public decimal BpeElement { get; set; }
	}

	public class SaRoomElementKey
	{
		public SaRoomElement Entity { get; set; }
		public int ReId { get; set; }
	}

	public enum SaRoomElementColumn
	{
		ReId, RoomId, BpeElementName, BpeElement
	}
}
