/*
 * Holds a detail row of a sale prompt, linked by SalePromptId, with SMonth, SNum, a decimal SDim
 * and SPrice, and a house type, plus its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSalePromptDt : EntityBase
	{
		public int SId { get; set; }
		public int SalePromptId { get; set; }
		public int SMonth { get; set; }
		public int SNum { get; set; }
		public decimal SDim { get; set; }
		public decimal SPrice { get; set; }
		public int SHouseType { get; set; }
	}

	public class SaSalePromptDtKey
	{
		public SaSalePromptDt Entity { get; set; }
		public int SId { get; set; }
	}

	public enum SaSalePromptDtColumn
	{
		SId, SalePromptId, SMonth, SNum, SDim, SPrice, SHouseType
	}
}
