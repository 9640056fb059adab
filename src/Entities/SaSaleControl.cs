/*
 * Records a room state change by a control user, with the old and new room states and optional
 * control and create dates, plus its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSaleControl : EntityBase
	{
		public int SId { get; set; }
		public int RoomId { get; set; }
		public int SControlUserId { get; set; }
		public int SOldRoomState { get; set; }
		public int SNewRoomState { get; set; }
		public DateTime? SControlDate { get; set; }
		public DateTime? SCreateDate { get; set; }
		public int SState { get; set; }
	}

	public class SaSaleControlKey
	{
		public SaSaleControl Entity { get; set; }
		public int SId { get; set; }
	}

	public enum SaSaleControlColumn
	{
		SId, RoomId, SControlUserId, SOldRoomState, SNewRoomState, SControlDate, SCreateDate, SState
	}
}
