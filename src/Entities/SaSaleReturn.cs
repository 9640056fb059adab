/*
 * Defines a sale return against an order and a contract: the return price, client and company
 * penalties, a help-pay return amount, and bill, cancel and audit dates. Also defines its key
 * wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSaleReturn : EntityBase
	{
		public int SrId { get; set; }
		public int OrderId { get; set; }
		public int ContractId { get; set; }
		public string SrCode { get; set; }
		/// <summary>
		/// A string, unlike the int type codes on the other entities here, so FindAll on this
		/// column compares strings.
		/// </summary>
		public string SrReturnType { get; set; }
		public decimal SrReturnPrice { get; set; }
		public DateTime SrReturnDate { get; set; }
		public string SrReturnCause { get; set; }
		public decimal SrClientPenalty { get; set; }
		public decimal SrCompanyPenalty { get; set; }
		public decimal SrHelppayReturnPrice { get; set; }
		public int State { get; set; }
		/// <summary>
		/// Among the dates only SrReturnDate is required; the four others are nullable.
		/// </summary>
		public DateTime? BillDate { get; set; }
		public DateTime? CancelDate { get; set; }
		public DateTime? AuditDate { get; set; }
		public DateTime? CancelAuditDate { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaSaleReturnKey
	{
		public SaSaleReturn Entity { get; set; }
		public int SrId { get; set; }
	}

	public enum SaSaleReturnColumn
	{
		SrId, OrderId, ContractId, SrCode, SrReturnType, SrReturnPrice, SrReturnDate, SrReturnCause, SrClientPenalty, SrCompanyPenalty, SrHelppayReturnPrice, State, BillDate, CancelDate, AuditDate, CancelAuditDate, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaSaleReturnQuery : EntityQuery<QuariDex.Entities.SaSaleReturnColumn>
	{
	}
}
