/*
 * Holds a project's discount program settings, with a key class by DpId and an enum naming each
 * property in declaration order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaDiscountProgram : EntityBase
	{
		public int DpId { get; set; }
		public int ProjectId { get; set; }
		public string DpName { get; set; }
		public string DpDiscountType { get; set; }
		public decimal DpPrice { get; set; }
		public string DpUnit { get; set; }
		public int DpDiscount { get; set; }
		/// <summary>
		/// Start and end dates are non-nullable, so a new instance holds DateTime.MinValue in both
		/// until set.
		/// </summary>
		public DateTime DpStartDate { get; set; }
		public DateTime DpEndDate { get; set; }
		public int DpBreakPrice { get; set; }
		public int State { get; set; }
	}

	public class SaDiscountProgramKey
	{
		public SaDiscountProgram Entity { get; set; }
		public int DpId { get; set; }
	}

	public enum SaDiscountProgramColumn
	{
		DpId, ProjectId, DpName, DpDiscountType, DpPrice, DpUnit, DpDiscount, DpStartDate, DpEndDate, DpBreakPrice, State
	}
}
