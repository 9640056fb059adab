/*
 * Holds one room's colspan, rowspan and coordinates, keyed by RoomId (the column that
 * SaRoom.SaRoomExtra is bound to), with its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoomExtra : EntityBase
	{
		public int RoomId { get; set; }
		public int RColspan { get; set; }
		public int RRowspan { get; set; }
		public int RCoordinatex { get; set; }
		public int RCoordinatey { get; set; }
	}

	public class SaRoomExtraKey
	{
		public SaRoomExtra Entity { get; set; }
		public int RoomId { get; set; }
	}

	public enum SaRoomExtraColumn
	{
		RoomId, RColspan, RRowspan, RCoordinatex, RCoordinatey
	}
}
