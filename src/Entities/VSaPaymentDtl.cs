/*
 * Carries one row of the payment-detail view as settable properties and nothing more: no logic, no
 * checks and no key. Being [Serializable], it can be copied by serialization, so any property type
 * added to it must be serializable too.
 */
using System;

namespace QuariDex.Entities
{
	/// <summary>
	/// A row of the view VSaPaymentDtl: a payment detail with its payment, client, room, contract
	/// code and item name. Read-only; a view has no key.
	/// </summary>
	[Serializable]
	public class VSaPaymentDtl : EntityBase
	{
		public int PdId { get; set; }
		public int PaymentId { get; set; }
		public int PdDcType { get; set; }
		/// <summary>
		/// Nullable, like RoomId, ContractId, OrdersId, POperatorId and PDate, so an absent value
		/// reads as null, not 0.
		/// </summary>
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
		public string PdBillNo { get; set; }
		public string PdPayType { get; set; }
		public int PdItemType { get; set; }
		public int? RoomId { get; set; }
		public int? ContractId { get; set; }
		public int? OrdersId { get; set; }
		/// <summary>
		/// PayPlanId, like HelpPayTypeId and ProjectId, is a plain int and can never hold null.
		/// </summary>
		public int PayPlanId { get; set; }
		public int HelpPayTypeId { get; set; }
		public byte[] TimeStamp { get; set; }
		public string PdBalanceModeName { get; set; }
		public int ProjectId { get; set; }
		public string ClientName { get; set; }
		public DateTime? PDate { get; set; }
		public int PPaymentType { get; set; }
		public int State { get; set; }
		public string RFullName { get; set; }
		public string RName { get; set; }
		public string CContractCode { get; set; }
		public string PdItemName { get; set; }
		public int? POperatorId { get; set; }
	}
}
