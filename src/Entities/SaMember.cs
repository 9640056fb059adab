/*
 * Holds a client's membership record, which has no id of its own, so SaMemberKey identifies it by
 * ClientId. The column enum lists its fourteen properties, and SaMemberQuery takes it as its type
 * argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMember : EntityBase
	{
		public int ClientId { get; set; }
		public int MemberLevelId { get; set; }
		public string MFileNo { get; set; }
		public string MCard { get; set; }
		public string MWay { get; set; }
		public int State { get; set; }
		public string MAuditUser { get; set; }
		public DateTime? MAuditDate { get; set; }
		public string MAuditReason { get; set; }
		public string MRegistUser { get; set; }
		/// <summary>
		/// The registration date is non-nullable, while the audit and return dates are nullable.
		/// </summary>
		public DateTime MRegistDate { get; set; }
		public DateTime? MReturnDate { get; set; }
		public string MReturnUser { get; set; }
		public string MReturnReason { get; set; }
	}

	public class SaMemberKey
	{
		public SaMember Entity { get; set; }
		public int ClientId { get; set; }
	}

	public enum SaMemberColumn
	{
		ClientId, MemberLevelId, MFileNo, MCard, MWay, State, MAuditUser, MAuditDate, MAuditReason, MRegistUser, MRegistDate, MReturnDate, MReturnUser, MReturnReason
	}
}

namespace QuariDex.Data
{
	public class SaMemberQuery : EntityQuery<QuariDex.Entities.SaMemberColumn>
	{
	}
}
