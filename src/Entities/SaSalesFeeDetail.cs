/*
 * Holds one fee line of a sales fee bill, tying a contract, a fee rule, a rule detail and a
 * SalesId to Fdfee, FdFactPrice, Fenzi and Fenmu, plus its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSalesFeeDetail : EntityBase
	{
		public int FdId { get; set; }
		/// <summary>
		/// Must hold the owning SaSalesFee.SfId, the column its ForeignKey names.
		/// </summary>
		public int FeeId { get; set; }
		public int ContractId { get; set; }
		public int FeeRuleId { get; set; }
		public int FeeRuleDetailId { get; set; }
		public int SalesId { get; set; }
		public decimal Fdfee { get; set; }
		public decimal FdFactPrice { get; set; }
		public int Fenzi { get; set; }
		public int Fenmu { get; set; }
	}

	public class SaSalesFeeDetailKey
	{
		public SaSalesFeeDetail Entity { get; set; }
		public int FdId { get; set; }
	}

	public enum SaSalesFeeDetailColumn
	{
		FdId, FeeId, ContractId, FeeRuleId, FeeRuleDetailId, SalesId, Fdfee, FdFactPrice, Fenzi, Fenmu
	}
}
