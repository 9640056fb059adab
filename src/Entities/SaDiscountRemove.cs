/*
 * Holds a DrId together with DiscountIdp and Discountf, both plain ints; the key class wraps DrId
 * and the enum lists all three.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaDiscountRemove : EntityBase
	{
		public int DrId { get; set; }
		public int DiscountIdp { get; set; }
		public int Discountf { get; set; }
	}

	public class SaDiscountRemoveKey
	{
		public SaDiscountRemove Entity { get; set; }
		public int DrId { get; set; }
	}

	public enum SaDiscountRemoveColumn
	{
		DrId, DiscountIdp, Discountf
	}
}
