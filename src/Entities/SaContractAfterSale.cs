/*
 * Holds one after-sale link record for a contract, with a key class pairing it with its CasId and
 * an enum naming its properties in order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaContractAfterSale : EntityBase
	{
		public int CasId { get; set; }
		public int ContractId { get; set; }
		public int AfterSaleId { get; set; }
		public DateTime? CasForDate { get; set; }
		public int? CasForUser { get; set; }
		/// <summary>
		/// State is nullable here, so an unset state reads as null, not 0.
		/// </summary>
		public int? State { get; set; }
		public DateTime? CasFinishDate { get; set; }
		public string CasRemark { get; set; }
	}

	public class SaContractAfterSaleKey
	{
		public SaContractAfterSale Entity { get; set; }
		public int CasId { get; set; }
	}

	public enum SaContractAfterSaleColumn
	{
		CasId, ContractId, AfterSaleId, CasForDate, CasForUser, State, CasFinishDate, CasRemark
	}
}
