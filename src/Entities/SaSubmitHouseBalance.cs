/*
 * Records a balance price for a contract, with its date and the SbBalanceMan id, plus its key
 * wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSubmitHouseBalance : EntityBase
	{
		public int SbId { get; set; }
		public int ContractId { get; set; }
		public decimal SbBalancePrice { get; set; }
		public DateTime SbBalanceDate { get; set; }
		public int SbBalanceMan { get; set; }
	}

	public class SaSubmitHouseBalanceKey
	{
		public SaSubmitHouseBalance Entity { get; set; }
		public int SbId { get; set; }
	}

	public enum SaSubmitHouseBalanceColumn
	{
		SbId, ContractId, SbBalancePrice, SbBalanceDate, SbBalanceMan
	}
}
