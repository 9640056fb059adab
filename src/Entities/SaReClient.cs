/*
 * Records a client change on a contract: old and new client ids, a cause, and optional pass and
 * cancel dates with their causes. Also defines its key wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaReClient : EntityBase
	{
		public int RcId { get; set; }
		public int ProjectId { get; set; }
		public int OrderId { get; set; }
		public int ContractId { get; set; }
		public string RcCode { get; set; }
		public int State { get; set; }
		public int RcOldClientId { get; set; }
		public int RcNewClientId { get; set; }
		public DateTime RcDate { get; set; }
		public string RcCause { get; set; }
		/// <summary>
		/// The pass and cancel dates are nullable while RcDate is required, so an entity can exist
		/// before either of them is set.
		/// </summary>
		public DateTime? RcPassDate { get; set; }
		public string RcPassCause { get; set; }
		public DateTime? RcCancelDate { get; set; }
		public string RcCancelCause { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaReClientKey
	{
		public SaReClient Entity { get; set; }
		public int RcId { get; set; }
	}

	public enum SaReClientColumn
	{
		RcId, ProjectId, OrderId, ContractId, RcCode, State, RcOldClientId, RcNewClientId, RcDate, RcCause, RcPassDate, RcPassCause, RcCancelDate, RcCancelCause, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaReClientQuery : EntityQuery<QuariDex.Entities.SaReClientColumn>
	{
	}
}
