/*
 * Records a salesperson change on a contract: old and new sales ids, a cause, and optional pass
 * and cancel dates with their causes. Also defines its key wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaReSales : EntityBase
	{
		public int RsId { get; set; }
		public int ProjectId { get; set; }
		public int OrderId { get; set; }
		public int ContractId { get; set; }
		public string RsCode { get; set; }
		public int State { get; set; }
		public int RsOldSalesId { get; set; }
		/// <summary>
		/// Nullable, unlike RsOldSalesId and unlike RcNewClientId on SaReClient, so a request can
		/// be stored without a new sales id.
		/// </summary>
		public int? RsNewSalesId { get; set; }
		public DateTime RsDate { get; set; }
		public string RsCause { get; set; }
		public DateTime? RsPassDate { get; set; }
		public string RsPassCause { get; set; }
		public DateTime? RsCancelDate { get; set; }
		public string RsCancelCause { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaReSalesKey
	{
		public SaReSales Entity { get; set; }
		public int RsId { get; set; }
	}

	public enum SaReSalesColumn
	{
		RsId, ProjectId, OrderId, ContractId, RsCode, State, RsOldSalesId, RsNewSalesId, RsDate, RsCause, RsPassDate, RsPassCause, RsCancelDate, RsCancelCause, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaReSalesQuery : EntityQuery<QuariDex.Entities.SaReSalesColumn>
	{
	}
}
