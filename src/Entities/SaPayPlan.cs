/*
 * Holds one planned payment item for a contract or an order, with amount, paid amount and state,
 * keyed by PpId; SaPayPlanQuery takes the column enum as its type argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPayPlan : EntityBase
	{
		public int PpId { get; set; }
		/// <summary>
		/// Both links are nullable, so a plan item can carry one and leave the other null.
		/// </summary>
		public int? ContractId { get; set; }
		public int? OrdersId { get; set; }
		public string PpPayMode { get; set; }
		public string PpItemName { get; set; }
		public int PpItemMarker { get; set; }
		public DateTime? PpPrompt { get; set; }
		public int? HelpPayTypeId { get; set; }
		public decimal PpPrice { get; set; }
		public int PpDcType { get; set; }
		public int State { get; set; }
		public decimal PpPayedAmount { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaPayPlanKey
	{
		public SaPayPlan Entity { get; set; }
		public int PpId { get; set; }
	}

	public enum SaPayPlanColumn
	{
		PpId, ContractId, OrdersId, PpPayMode, PpItemName, PpItemMarker, PpPrompt, HelpPayTypeId, PpPrice, PpDcType, State, PpPayedAmount, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaPayPlanQuery : EntityQuery<QuariDex.Entities.SaPayPlanColumn>
	{
	}
}
