/*
 * Holds one detail line of a marketing plan, tied to its parent through MarketPlanId, keyed by
 * MpdId, with an enum of all eleven properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMarketPlanDtl : EntityBase
	{
		public int MpdId { get; set; }
		public int MarketPlanId { get; set; }
		public string MpdType { get; set; }
		/// <summary>
		/// Non-nullable, so an unset operate date is DateTime.MinValue.
		/// </summary>
		public DateTime MpdOperateDate { get; set; }
		public string MpdMedia { get; set; }
		public string MpdContent { get; set; }
		public decimal MpdOperateMoney { get; set; }
		public string MpdSupplierName { get; set; }
		public string MpdMainAsk { get; set; }
		public string MpdComment { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaMarketPlanDtlKey
	{
		public SaMarketPlanDtl Entity { get; set; }
		public int MpdId { get; set; }
	}

	public enum SaMarketPlanDtlColumn
	{
		MpdId, MarketPlanId, MpdType, MpdOperateDate, MpdMedia, MpdContent, MpdOperateMoney, MpdSupplierName, MpdMainAsk, MpdComment, TimeStamp
	}
}
