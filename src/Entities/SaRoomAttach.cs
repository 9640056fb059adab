/*
 * Pairs a master room id with an attached room id under its own Id, with a key wrapper and column
 * enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoomAttach : EntityBase
	{
		public int Id { get; set; }
		public int MasterRoomId { get; set; }
		public int AttachRoomId { get; set; }
	}

	public class SaRoomAttachKey
	{
		public SaRoomAttach Entity { get; set; }
		public int Id { get; set; }
	}

	public enum SaRoomAttachColumn
	{
		Id, MasterRoomId, AttachRoomId
	}
}
