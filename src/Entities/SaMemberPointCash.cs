/*
 * Holds a client's point cash record with a point count, reason, registering user and audit
 * fields, keyed by MpcId, with an enum of its nine properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMemberPointCash : EntityBase
	{
		public int MpcId { get; set; }
		public int ClientId { get; set; }
		public int MpcPoint { get; set; }
		public string MpcReason { get; set; }
		public string MpcRegistUser { get; set; }
		public DateTime BillDate { get; set; }
		public int State { get; set; }
		public DateTime? AuditDate { get; set; }
		public string AuditUser { get; set; }
	}

	public class SaMemberPointCashKey
	{
		public SaMemberPointCash Entity { get; set; }
		public int MpcId { get; set; }
	}

	public enum SaMemberPointCashColumn
	{
		MpcId, ClientId, MpcPoint, MpcReason, MpcRegistUser, BillDate, State, AuditDate, AuditUser
	}
}
