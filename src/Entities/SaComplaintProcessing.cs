/*
 * Holds one SaComplaintProcessing row tied to a ComplaintId, with a key class by CpId and a column
 * enum in property order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaComplaintProcessing : EntityBase
	{
		public int CpId { get; set; }
		public int ComplaintId { get; set; }
		public string CpProcessingUnit { get; set; }
		public string CpProcessingUser { get; set; }
		public int CpLevel { get; set; }
		/// <summary>
		/// CpTimelimit is kept as a string, while CpIntoDate is a non-nullable DateTime.
		/// </summary>
		public string CpTimelimit { get; set; }
		public DateTime CpIntoDate { get; set; }
		public int CpProcessingResult { get; set; }
		public string CpProcessingInfo { get; set; }
	}

	public class SaComplaintProcessingKey
	{
		public SaComplaintProcessing Entity { get; set; }
		public int CpId { get; set; }
	}

	public enum SaComplaintProcessingColumn
	{
		CpId, ComplaintId, CpProcessingUnit, CpProcessingUser, CpLevel, CpTimelimit, CpIntoDate, CpProcessingResult, CpProcessingInfo
	}
}
