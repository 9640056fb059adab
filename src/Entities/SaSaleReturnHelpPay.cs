/*
 * Stores a returned amount for a contract and a HelpPayTypeId, keyed by RhpId, with its key
 * wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSaleReturnHelpPay : EntityBase
	{
		public int RhpId { get; set; }
		public int ContractId { get; set; }
		public int HelpPayTypeId { get; set; }
		public decimal RhpReturnPrice { get; set; }
	}

	public class SaSaleReturnHelpPayKey
	{
		public SaSaleReturnHelpPay Entity { get; set; }
		public int RhpId { get; set; }
	}

	public enum SaSaleReturnHelpPayColumn
	{
		RhpId, ContractId, HelpPayTypeId, RhpReturnPrice
	}
}
