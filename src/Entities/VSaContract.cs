/*
 * Carries contract fields, R-prefixed room fields with the same names and types as on SaRoom, and
 * the balance fields of SaSubmitHouseBalance. There is no key wrapper or column enum, but
 * TList.FindAll can still match its properties by name.
 */
using System;

namespace QuariDex.Entities
{
	/// <summary>A row of the view VSaContract: a contract with its room and its submitted-house balance.</summary>
	[Serializable]
	public class VSaContract : EntityBase
	{
		public int CId { get; set; }
		public int RoomsId { get; set; }
		public int ClientId { get; set; }
		public int BuildingId { get; set; }
		public int ProjectId { get; set; }
		public int CSaleType { get; set; }
		public decimal CSaleArea { get; set; }
		public decimal CUnitPrice { get; set; }
		public decimal CFactPrice { get; set; }
		public int State { get; set; }
		public int COperator { get; set; }
		public DateTime? CContractDate { get; set; }
		public DateTime? CGiveDate { get; set; }
		public DateTime? CRealGiveDate { get; set; }
		public int CReturnState { get; set; }
		public decimal CBuildingArea { get; set; }
		public decimal CInnerArea { get; set; }
		public DateTime? CBuchaDate { get; set; }
		public decimal CBuchaInnerArea { get; set; }
		public decimal CBuchaBuildingArea { get; set; }
		public decimal CBuchaPrice { get; set; }
		public decimal RBuildingArea { get; set; }
		public decimal RInnerArea { get; set; }
		public decimal RSaleArea { get; set; }
		public int RState { get; set; }
		public int RSaleType { get; set; }
		public string RName { get; set; }
		public string RFullName { get; set; }
		public string CCode { get; set; }
		public string COfficalCode { get; set; }
		public string COrderCode { get; set; }
		public int CContractType { get; set; }
		/// <summary>
		/// Nullable here though not on SaSubmitHouseBalance, so a contract row can come without a
		/// balance. FindAll("SbId", null) returns the rows where SbId is null.
		/// </summary>
		public decimal? SbBalancePrice { get; set; }
		public int? SbId { get; set; }
	}
}
