/*
 * Holds one SaClientProject row that links a ClientId to a ProjectId, with a key class by CpId, a
 * column enum and a query type over that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClientProject : EntityBase
	{
		public int CpId { get; set; }
		public int ClientId { get; set; }
		public int ProjectId { get; set; }
		public string CpUserName { get; set; }
		public DateTime CpDate { get; set; }
		/// <summary>
		/// CpIntention and its date are both nullable.
		/// </summary>
		public int? CpIntention { get; set; }
		public DateTime? CpIntentionDate { get; set; }
	}

	public class SaClientProjectKey
	{
		public SaClientProject Entity { get; set; }
		public int CpId { get; set; }
	}

	public enum SaClientProjectColumn
	{
		CpId, ClientId, ProjectId, CpUserName, CpDate, CpIntention, CpIntentionDate
	}
}

namespace QuariDex.Data
{
	public class SaClientProjectQuery : EntityQuery<QuariDex.Entities.SaClientProjectColumn>
	{
	}
}
