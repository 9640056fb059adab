/*
 * Holds one payment header for a project with money type, exchange rate, cash and amount, operator
 * and audit details, keyed by PId, with an enum of its properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPayment : EntityBase
	{
		public int PId { get; set; }
		public int ProjectId { get; set; }
		/// <summary>
		/// PDate is nullable while BillDate is not, so a new instance holds null here and
		/// DateTime.MinValue in BillDate.
		/// </summary>
		public DateTime? PDate { get; set; }
		public int PPaymentType { get; set; }
		public int? ClientId { get; set; }
		public string PMoneyType { get; set; }
		public decimal PExchangeRate { get; set; }
		public decimal PCash { get; set; }
		public decimal PAmount { get; set; }
		public int? POperatorId { get; set; }
		public DateTime BillDate { get; set; }
		public int State { get; set; }
		public int? PAuditmanId { get; set; }
		public DateTime? AuditDate { get; set; }
		public DateTime? CancelAuditDate { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaPaymentKey
	{
		public SaPayment Entity { get; set; }
		public int PId { get; set; }
	}

	public enum SaPaymentColumn
	{
		PId, ProjectId, PDate, PPaymentType, ClientId, PMoneyType, PExchangeRate, PCash, PAmount, POperatorId, BillDate, State, PAuditmanId, AuditDate, CancelAuditDate, TimeStamp
	}
}
