/*
 * Plain data holder for a complaint warning, a key class pairing one with its CwId, and an enum
 * listing its properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaComplaintWarning : EntityBase
	{
		public int CwId { get; set; }
		public int ComplaintId { get; set; }
		public DateTime BillTime { get; set; }
		public string CwWarningUser { get; set; }
		public string CwWarningContent { get; set; }
		public int CwState { get; set; }
	}

	public class SaComplaintWarningKey
	{
		public SaComplaintWarning Entity { get; set; }
		public int CwId { get; set; }
	}

	public enum SaComplaintWarningColumn
	{
		/// <summary>
		/// Members number from zero in order, so CwId is 0 and CwState is 5.
		/// </summary>
		CwId, ComplaintId, BillTime, CwWarningUser, CwWarningContent, CwState
	}
}
