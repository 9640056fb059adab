/*
 * Holds one point entry for a client, with optional links to a member activity and a room through
 * nullable ids, keyed by MpId, with a matching enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMemberPoint : EntityBase
	{
		public int MpId { get; set; }
		public int ClientId { get; set; }
		public string MpType { get; set; }
		public int MpPoint { get; set; }
		public string MpReason { get; set; }
		public string MpRegistUser { get; set; }
		public DateTime BillDate { get; set; }
		public int State { get; set; }
		public DateTime? AuditDate { get; set; }
		public string AuditUser { get; set; }
		/// <summary>
		/// Nullable, so an entry not tied to an activity holds null.
		/// </summary>
		public int? MemberActId { get; set; }
		public int? RoomId { get; set; }
	}

	public class SaMemberPointKey
	{
		public SaMemberPoint Entity { get; set; }
		public int MpId { get; set; }
	}

	public enum SaMemberPointColumn
	{
		MpId, ClientId, MpType, MpPoint, MpReason, MpRegistUser, BillDate, State, AuditDate, AuditUser, MemberActId, RoomId
	}
}
