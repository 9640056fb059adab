/*
 * Carries one contract row as settable properties, several of them nullable so that an unset date
 * or link stays null instead of a default. SaContractKey pairs an instance with its CId, and
 * SaContractColumn names every property in declaration order. SaContractQuery plugs that enum into
 * EntityQuery as its type argument and adds no members.
 */
using System;

namespace QuariDex.Entities
{
	/// <summary>
	/// The attribute is not inherited, so a derived class must carry its own to stay serializable
	/// by the runtime serializers.
	/// </summary>
	[Serializable]
	public class SaContract : EntityBase
	{
		public int CId { get; set; }
		public int RoomsId { get; set; }
		public int ClientId { get; set; }
		public int ProjectId { get; set; }
		public int CSaleType { get; set; }
		public decimal CSaleArea { get; set; }
		public string COrderCode { get; set; }
		/// <summary>
		/// Nullable, unlike the decimal amounts below, which start at 0 on a new instance rather
		/// than null.
		/// </summary>
		public DateTime? COrderDate { get; set; }
		public DateTime? CPlanContractDate { get; set; }
		public decimal CEarnest { get; set; }
		public decimal COrderUnitPrice { get; set; }
		public decimal COrderFactPrice { get; set; }
		public string CCode { get; set; }
		public string COfficalCode { get; set; }
		/// <summary>
		/// Nullable, so a contract with no pay mode holds null rather than 0.
		/// </summary>
		public int? CPayModeId { get; set; }
		public decimal CFactPrice { get; set; }
		public decimal CUnitPrice { get; set; }
		public int State { get; set; }
		public int COperator { get; set; }
		public DateTime? CContractDate { get; set; }
		public DateTime? CGiveDate { get; set; }
		public DateTime? CRealGiveDate { get; set; }
		public string CRemark { get; set; }
		public string CClause { get; set; }
		public int CReturnState { get; set; }
		public int? SaleReturnId { get; set; }
		public int CContractType { get; set; }
		public int? CLinkId { get; set; }
		public int? OrdersId { get; set; }
		public int? PrivilegesId { get; set; }
		public string CVersion { get; set; }
		public decimal CBuildingArea { get; set; }
		public decimal CInnerArea { get; set; }
		public decimal CListPrice { get; set; }
		public decimal CListTotalPrice { get; set; }
		public decimal CBasePrice { get; set; }
		public decimal CBaseTotalPrice { get; set; }
		public DateTime? CBuchaDate { get; set; }
		public decimal CBuchaInnerArea { get; set; }
		public decimal CBuchaBuildingArea { get; set; }
		public decimal CBuchaPrice { get; set; }
		public DateTime? BillDate { get; set; }
		public DateTime? CancelDate { get; set; }
		public DateTime? AuditDate { get; set; }
		public DateTime? CancelAuditDate { get; set; }
		public int? FitmentPackageId { get; set; }
		public DateTime? COrderAuditDate { get; set; }
		public DateTime? COrderReturnDate { get; set; }
		public DateTime? CReturnDate { get; set; }
		public decimal CLoanPrice { get; set; }
		public string CLoanBank { get; set; }
		public decimal CReservedFundsLoan { get; set; }
		public decimal CBusinessLoan { get; set; }
		public DateTime? TransferDate { get; set; }
		public int TransferType { get; set; }
		/// <summary>
		/// Non-nullable, so a new instance holds 0 here and in TransferType until set.
		/// </summary>
		public int TransferToId { get; set; }
		public decimal TotalPrice { get; set; }
		/// <summary>
		/// Raw byte array; arrays compare by reference, so two instances with equal bytes are not
		/// equal under ==.
		/// </summary>
		public byte[] TimeStamp { get; set; }
	}

	public class SaContractKey
	{
		/// <summary>
		/// Entity and CId are independent auto-properties, so setting one does not change the
		/// other.
		/// </summary>
		public SaContract Entity { get; set; }
		public int CId { get; set; }
	}

	public enum SaContractColumn
	{
		/// <summary>
		/// CId is 0 and TimeStamp, the last member, is 57; inserting a member shifts the number of
		/// every later one.
		/// </summary>
		CId, RoomsId, ClientId, ProjectId, CSaleType, CSaleArea, COrderCode, COrderDate, CPlanContractDate, CEarnest, COrderUnitPrice, COrderFactPrice, CCode, COfficalCode, CPayModeId, CFactPrice, CUnitPrice, State, COperator, CContractDate, CGiveDate, CRealGiveDate, CRemark, CClause, CReturnState, SaleReturnId, CContractType, CLinkId, OrdersId, PrivilegesId, CVersion, CBuildingArea, CInnerArea, CListPrice, CListTotalPrice, CBasePrice, CBaseTotalPrice, CBuchaDate, CBuchaInnerArea, CBuchaBuildingArea, CBuchaPrice, BillDate, CancelDate, AuditDate, CancelAuditDate, FitmentPackageId, COrderAuditDate, COrderReturnDate, CReturnDate, CLoanPrice, CLoanBank, CReservedFundsLoan, CBusinessLoan, TransferDate, TransferType, TransferToId, TotalPrice, TimeStamp
	}
}

namespace QuariDex.Data
{
	/// <summary>
	/// The column enum passed as type argument is the only thing that sets this class apart.
	/// </summary>
	public class SaContractQuery : EntityQuery<QuariDex.Entities.SaContractColumn>
	{
	}
}
