/*
 * Holds one SaComplaintMemo row tied to a ComplaintId, whose BillTime here is a DateTime, with a
 * key class by CmId and a column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaComplaintMemo : EntityBase
	{
		public int CmId { get; set; }
		public int ComplaintId { get; set; }
		public DateTime BillTime { get; set; }
		public string CmRecordUser { get; set; }
		public string CmRecordContent { get; set; }
	}

	public class SaComplaintMemoKey
	{
		public SaComplaintMemo Entity { get; set; }
		public int CmId { get; set; }
	}

	public enum SaComplaintMemoColumn
	{
		CmId, ComplaintId, BillTime, CmRecordUser, CmRecordContent
	}
}
