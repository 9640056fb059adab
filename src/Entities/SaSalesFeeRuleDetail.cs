/*
 * Holds a detail of a sales fee rule, linked by SalesFeeRuleId, with a type, a decimal SfrdNumber,
 * a give-object code and a remark, plus its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSalesFeeRuleDetail : EntityBase
	{
		public int SfrdId { get; set; }
		public int SalesFeeRuleId { get; set; }
		public string SfrdName { get; set; }
		public int SfrdType { get; set; }
		public decimal SfrdNumber { get; set; }
		public int SfrdGiveObject { get; set; }
		public string SfrdRemark { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaSalesFeeRuleDetailKey
	{
		public SaSalesFeeRuleDetail Entity { get; set; }
		public int SfrdId { get; set; }
	}

	public enum SaSalesFeeRuleDetailColumn
	{
		SfrdId, SalesFeeRuleId, SfrdName, SfrdType, SfrdNumber, SfrdGiveObject, SfrdRemark, TimeStamp
	}
}
