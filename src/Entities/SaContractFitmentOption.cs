/*
 * Links a contract to a fitment option by their ids; the key class holds CfoId, and the enum lists
 * the three properties with CfoId as 0.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaContractFitmentOption : EntityBase
	{
		public int CfoId { get; set; }
		public int ContractId { get; set; }
		public int FitmentOptionId { get; set; }
	}

	public class SaContractFitmentOptionKey
	{
		public SaContractFitmentOption Entity { get; set; }
		public int CfoId { get; set; }
	}

	public enum SaContractFitmentOptionColumn
	{
		CfoId, ContractId, FitmentOptionId
	}
}
