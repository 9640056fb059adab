/*
 * Holds one SaClientContact row for a ClientId, with a key class by CcId and a column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClientContact : EntityBase
	{
		public int CcId { get; set; }
		public int ClientId { get; set; }
		/// <summary>
		/// The visit date, CcIntention and ProjectId are nullable, and the visit time is kept as a
		/// separate string.
		/// </summary>
		public DateTime? CcVisitDate { get; set; }
		public string CcVisitTime { get; set; }
		public string CcVisitType { get; set; }
		public int? CcIntention { get; set; }
		public string CcRemark { get; set; }
		public string CcUser { get; set; }
		public int? ProjectId { get; set; }
	}

	public class SaClientContactKey
	{
		public SaClientContact Entity { get; set; }
		public int CcId { get; set; }
	}

	public enum SaClientContactColumn
	{
		CcId, ClientId, CcVisitDate, CcVisitTime, CcVisitType, CcIntention, CcRemark, CcUser, ProjectId
	}
}
