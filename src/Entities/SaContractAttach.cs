/*
 * Holds per-room figures attached to a contract; the entity has no single id of its own.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaContractAttach : EntityBase
	{
		public int ContractId { get; set; }
		public int RoomId { get; set; }
		public decimal CSaleArea { get; set; }
		public decimal COrderUnitPrice { get; set; }
		public decimal COrderFactPrice { get; set; }
		public decimal CUnitPrice { get; set; }
		public decimal CFactPrice { get; set; }
	}

	public class SaContractAttachKey
	{
		public SaContractAttach Entity { get; set; }
		/// <summary>
		/// A row is identified by the pair, so ContractId 7 with RoomId 3 and ContractId 7 with
		/// RoomId 4 are two distinct keys.
		/// </summary>
		public int ContractId { get; set; }
		public int RoomId { get; set; }
	}

	public enum SaContractAttachColumn
	{
		ContractId, RoomId, CSaleArea, COrderUnitPrice, COrderFactPrice, CUnitPrice, CFactPrice
	}
}
