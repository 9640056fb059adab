/*
 * Holds one SaComplaint row for a ClientId, with an optional ProjectId and RoomId, a key class by
 * CcId and a column enum in property order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaComplaint : EntityBase
	{
		public int CcId { get; set; }
		public int ClientId { get; set; }
		public int? ProjectId { get; set; }
		public int? RoomId { get; set; }
		public int CcType { get; set; }
		public int CcLevel { get; set; }
		public string CcSource { get; set; }
		public DateTime BillDate { get; set; }
		/// <summary>
		/// BillTime is a string kept beside the DateTime BillDate.
		/// </summary>
		public string BillTime { get; set; }
		public string CcReceptionUser { get; set; }
		public string CcContent { get; set; }
		public string CcRemark { get; set; }
		public int CcState { get; set; }
		public int CcIsCase { get; set; }
		public string CcCaseRemark { get; set; }
		/// <summary>
		/// TimeStamp is held as raw bytes and is listed in the column enum like any other field.
		/// </summary>
		public byte[] TimeStamp { get; set; }
	}

	public class SaComplaintKey
	{
		public SaComplaint Entity { get; set; }
		public int CcId { get; set; }
	}

	public enum SaComplaintColumn
	{
		CcId, ClientId, ProjectId, RoomId, CcType, CcLevel, CcSource, BillDate, BillTime, CcReceptionUser, CcContent, CcRemark, CcState, CcIsCase, CcCaseRemark, TimeStamp
	}
}
