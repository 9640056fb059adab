/*
 * Holds a marketing plan and its detail rows; the schema namespace supplies the ForeignKey
 * attribute on the collection.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMarketPlan : EntityBase
	{
		public int MpId { get; set; }
		public int ProjectId { get; set; }
		public string MpName { get; set; }
		public int? MpType { get; set; }
		public string MpAttribute { get; set; }
		public decimal MpBudgetMoney { get; set; }
		public DateTime MpPlanDate { get; set; }
		public string MpComment { get; set; }
		public int MpState { get; set; }
		public DateTime? MpAuditDate { get; set; }
		public byte[] TimeStamp { get; set; }
		/// <summary>
		/// MarketPlanId is the property on SaMarketPlanDtl that refers back to this plan; the list
		/// is created empty, so a new plan starts with a non-null collection.
		/// </summary>
		[ForeignKey("MarketPlanId")] public TList<SaMarketPlanDtl> SaMarketPlanDtlCollection { get; set; } = new TList<SaMarketPlanDtl>();
	}

	public class SaMarketPlanKey
	{
		public SaMarketPlan Entity { get; set; }
		public int MpId { get; set; }
	}

	public enum SaMarketPlanColumn
	{
		MpId, ProjectId, MpName, MpType, MpAttribute, MpBudgetMoney, MpPlanDate, MpComment, MpState, MpAuditDate, TimeStamp
	}
}
