/*
 * Holds a member activity with a point value, a date range, and registration and audit details,
 * keyed by MaId, with an enum of its properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMemberAct : EntityBase
	{
		public int MaId { get; set; }
		public string MaName { get; set; }
		public string MaExecuteUser { get; set; }
		public int MaPoint { get; set; }
		public DateTime MaStartDate { get; set; }
		public DateTime MaEndDate { get; set; }
		public string MaRemark { get; set; }
		public string MaRegistUser { get; set; }
		public DateTime BillDate { get; set; }
		public int State { get; set; }
		/// <summary>
		/// Only the audit date is nullable; BillDate and the start and end dates default to
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? AuditDate { get; set; }
		public string MaAuditUser { get; set; }
	}

	public class SaMemberActKey
	{
		public SaMemberAct Entity { get; set; }
		public int MaId { get; set; }
	}

	public enum SaMemberActColumn
	{
		MaId, MaName, MaExecuteUser, MaPoint, MaStartDate, MaEndDate, MaRemark, MaRegistUser, BillDate, State, AuditDate, MaAuditUser
	}
}
