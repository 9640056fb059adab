/*
 * Logs an owner change of a room: old and new owner ids, the change time, the RoChangeUser string
 * and the owner type, with its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoomOwner : EntityBase
	{
		public int RoId { get; set; }
		public int RoomId { get; set; }
		public int RoOldOwner { get; set; }
		public int RoNewOwner { get; set; }
		public DateTime RoChangeTime { get; set; }
		public string RoChangeUser { get; set; }
		public int RoOwnerType { get; set; }
	}

	public class SaRoomOwnerKey
	{
		public SaRoomOwner Entity { get; set; }
		public int RoId { get; set; }
	}

	public enum SaRoomOwnerColumn
	{
		RoId, RoomId, RoOldOwner, RoNewOwner, RoChangeTime, RoChangeUser, RoOwnerType
	}
}
