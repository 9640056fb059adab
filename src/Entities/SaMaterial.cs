/*
 * Holds one material item, optionally tied to a contract and a material flow through nullable ids,
 * keyed by MId.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMaterial : EntityBase
	{
		public int MId { get; set; }
		public int? ContractId { get; set; }
		public string MMaterialName { get; set; }
		public int? MaterialFlowId { get; set; }
	}

	public class SaMaterialKey
	{
		public SaMaterial Entity { get; set; }
		public int MId { get; set; }
	}

	public enum SaMaterialColumn
	{
		MId, ContractId, MMaterialName, MaterialFlowId
	}
}
