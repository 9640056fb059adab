/*
 * Holds one SaCarryOver row with a key class by CoId and a column enum in property order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaCarryOver : EntityBase
	{
		public int CoId { get; set; }
		public int CoUser { get; set; }
		public DateTime CoDate { get; set; }
		public decimal CoPrice { get; set; }
		/// <summary>
		/// CoJmPrice, both plan dates and both payplan ids are nullable, and the strings may be
		/// null, while CoPrice and CoDate always carry a value.
		/// </summary>
		public decimal? CoJmPrice { get; set; }
		public DateTime? CoOldPlanDate { get; set; }
		public DateTime? CoNewPlanDate { get; set; }
		public string CoRemark { get; set; }
		public int? PayplanId { get; set; }
		public int? NewpayplanId { get; set; }
		public string CoFormula { get; set; }
	}

	public class SaCarryOverKey
	{
		public SaCarryOver Entity { get; set; }
		public int CoId { get; set; }
	}

	public enum SaCarryOverColumn
	{
		CoId, CoUser, CoDate, CoPrice, CoJmPrice, CoOldPlanDate, CoNewPlanDate, CoRemark, PayplanId, NewpayplanId, CoFormula
	}
}
