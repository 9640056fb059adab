/*
 * Holds one SaComplaintReturnVisit row tied to a ComplaintId, with a key class by CrvId and a
 * column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaComplaintReturnVisit : EntityBase
	{
		public int CrvId { get; set; }
		public int ComplaintId { get; set; }
		public DateTime BillDate { get; set; }
		public string CrvVisitUser { get; set; }
		public string CrvVisitContent { get; set; }
		/// <summary>
		/// CrvSatisfaction and CrvLastVisit are non-nullable ints, so every row carries both.
		/// </summary>
		public int CrvSatisfaction { get; set; }
		public int CrvLastVisit { get; set; }
	}

	public class SaComplaintReturnVisitKey
	{
		public SaComplaintReturnVisit Entity { get; set; }
		public int CrvId { get; set; }
	}

	public enum SaComplaintReturnVisitColumn
	{
		CrvId, ComplaintId, BillDate, CrvVisitUser, CrvVisitContent, CrvSatisfaction, CrvLastVisit
	}
}
