/*
 * Holds one line of a payment, tied to its header by PaymentId, with money type, exchange rate,
 * bank and check details, and links to a pay plan, room, contract or order. The key class wraps
 * PdId, the enum lists the 25 properties in order, and SaPaymentDtlQuery takes it as its type
 * argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPaymentDtl : EntityBase
	{
		public int PdId { get; set; }
		public int PaymentId { get; set; }
		public int PdDcType { get; set; }
		public int? ClientId { get; set; }
		public string PdMoneyType { get; set; }
		public decimal PdExchangeRate { get; set; }
		public decimal PdCash { get; set; }
		public decimal PdAmount { get; set; }
		public string PdBalanceMode { get; set; }
		public string PdClientBank { get; set; }
		public string PdClientBankNo { get; set; }
		public string PdBank { get; set; }
		public string PdBankNo { get; set; }
		public string PdCheckNo { get; set; }
		public int PdItemType { get; set; }
		/// <summary>
		/// PayPlanId is a non-nullable int, so a line with no plan holds 0, while RoomId,
		/// ContractId and OrdersId below use null for absence.
		/// </summary>
		public int PayPlanId { get; set; }
		public int? RoomId { get; set; }
		public int? ContractId { get; set; }
		public int? OrdersId { get; set; }
		public int HelpPayTypeId { get; set; }
		public int PdZhuanPaymentDtlId { get; set; }
		public string PdBillNo { get; set; }
		public string PdPayType { get; set; }
		public string PdBalanceModeName { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaPaymentDtlKey
	{
		public SaPaymentDtl Entity { get; set; }
		public int PdId { get; set; }
	}

	public enum SaPaymentDtlColumn
	{
		PdId, PaymentId, PdDcType, ClientId, PdMoneyType, PdExchangeRate, PdCash, PdAmount, PdBalanceMode, PdClientBank, PdClientBankNo, PdBank, PdBankNo, PdCheckNo, PdItemType, PayPlanId, RoomId, ContractId, OrdersId, HelpPayTypeId, PdZhuanPaymentDtlId, PdBillNo, PdPayType, PdBalanceModeName, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaPaymentDtlQuery : EntityQuery<QuariDex.Entities.SaPaymentDtlColumn>
	{
	}
}
