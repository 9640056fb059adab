/*
 * Holds one line of a voucher, linked by VoucherId: subject, currency and exchange rate, debit and
 * credit cash and money, and optional client and room ids.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaVoucherDtl : EntityBase
	{
		public int VdId { get; set; }
		public int VoucherId { get; set; }
		public string VdSummary { get; set; }
		public string VdSubjectCode { get; set; }
		public string VdSubjectName { get; set; }
		public string VdMoneyType { get; set; }
		public decimal VdExchangeRate { get; set; }
		public decimal VdDebitCash { get; set; }
		public decimal VdDebitMoney { get; set; }
		public decimal VdCrebitCash { get; set; }
		public decimal VdCrebitMoney { get; set; }
		public int? ClientId { get; set; }
		public int? RoomId { get; set; }
		/// <summary>
		/// A string, so FindAll(SaVoucherDtlColumn.PaymentDtlId, 12) first turns 12 into "12"
		/// through Convert.ChangeType and then compares strings.
		/// </summary>
		public string PaymentDtlId { get; set; }
	}

	public class SaVoucherDtlKey
	{
		public SaVoucherDtl Entity { get; set; }
		public int VdId { get; set; }
	}

	public enum SaVoucherDtlColumn
	{
		VdId, VoucherId, VdSummary, VdSubjectCode, VdSubjectName, VdMoneyType, VdExchangeRate, VdDebitCash, VdDebitMoney, VdCrebitCash, VdCrebitMoney, ClientId, RoomId, PaymentDtlId
	}
}
