/*
 * Links a discount program to a contract by their ids, keyed by BrId, with an enum of its three
 * properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaDiscountRecords : EntityBase
	{
		public int BrId { get; set; }
		public int DiscountProgramId { get; set; }
		public int ContractId { get; set; }
	}

	public class SaDiscountRecordsKey
	{
		public SaDiscountRecords Entity { get; set; }
		public int BrId { get; set; }
	}

	public enum SaDiscountRecordsColumn
	{
		BrId, DiscountProgramId, ContractId
	}
}
