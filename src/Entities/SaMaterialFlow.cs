/*
 * Tracks a contract's material through send, receive, return and re-receive steps, each with a
 * nullable date, user id and remark. The key class wraps MfId, and SaMaterialFlowQuery takes the
 * column enum as its type argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMaterialFlow : EntityBase
	{
		public int MfId { get; set; }
		public int ContractId { get; set; }
		/// <summary>
		/// Nullable, so a step with no date holds null rather than DateTime.MinValue.
		/// </summary>
		public DateTime? MfSendDate { get; set; }
		public int? MfSendUser { get; set; }
		public string MfSendRemark { get; set; }
		public DateTime? MfReceiveDate { get; set; }
		public int? MfReceiveUser { get; set; }
		public string MfReceiveRemark { get; set; }
		public DateTime? MfReturnDate { get; set; }
		public int? MfReturnUser { get; set; }
		public string MfReturnRemark { get; set; }
		public DateTime? MfReReceiveDate { get; set; }
		public int? MfReReceiveUser { get; set; }
		public string MfReReceiveRemark { get; set; }
		public int? State { get; set; }
	}

	public class SaMaterialFlowKey
	{
		public SaMaterialFlow Entity { get; set; }
		public int MfId { get; set; }
	}

	public enum SaMaterialFlowColumn
	{
		MfId, ContractId, MfSendDate, MfSendUser, MfSendRemark, MfReceiveDate, MfReceiveUser, MfReceiveRemark, MfReturnDate, MfReturnUser, MfReturnRemark, MfReReceiveDate, MfReReceiveUser, MfReReceiveRemark, State
	}
}

namespace QuariDex.Data
{
	public class SaMaterialFlowQuery : EntityQuery<QuariDex.Entities.SaMaterialFlowColumn>
	{
	}
}
