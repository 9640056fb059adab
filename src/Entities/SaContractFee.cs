/*
 * Links a contract to a sales fee rule by id, with a key class by CfId and an enum of its three
 * properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaContractFee : EntityBase
	{
		public int CfId { get; set; }
		public int ContractId { get; set; }
		public int SalesFeeRuleId { get; set; }
	}

	public class SaContractFeeKey
	{
		public SaContractFee Entity { get; set; }
		public int CfId { get; set; }
	}

	public enum SaContractFeeColumn
	{
		CfId, ContractId, SalesFeeRuleId
	}
}
