/*
 * Holds one SaComplaintFault row tied to a ComplaintId, with a key class by CfrId and a column
 * enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaComplaintFault : SaComplaintFaultBase
	{
		public int CfrId { get; set; }
		public int ComplaintId { get; set; }
		public int CfrFaultSite { get; set; }
		public string CfrFaultDescription { get; set; }
		public int CfrFaultAgain { get; set; }
	}

	/// <summary>
	/// The abstract base adds nothing, so the entity behaves as a plain EntityBase.
	/// </summary>
	[Serializable]
	public abstract class SaComplaintFaultBase : EntityBase
	{
	}

	public class SaComplaintFaultKey
	{
		public SaComplaintFault Entity { get; set; }
		public int CfrId { get; set; }
	}

	public enum SaComplaintFaultColumn
	{
		CfrId, ComplaintId, CfrFaultSite, CfrFaultDescription, CfrFaultAgain
	}
}
