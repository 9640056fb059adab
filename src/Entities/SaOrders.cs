/*
 * Holds one order for a client's room in a project, with earnest, unit and total prices, several
 * areas, and billing, audit, cancel and transfer dates. SaOrdersKey pairs an order with OId, and
 * SaOrdersColumn names each property in declaration order. SaOrdersQuery takes that enum as its
 * EntityQuery type argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaOrders : EntityBase
	{
		public int OId { get; set; }
		public int ClientId { get; set; }
		public int RoomId { get; set; }
		public int ProjectId { get; set; }
		public string OCode { get; set; }
		/// <summary>
		/// Order and planned contract dates are non-nullable, so a new instance holds
		/// DateTime.MinValue in both until set.
		/// </summary>
		public DateTime OOrderDate { get; set; }
		public DateTime OPlanContractDate { get; set; }
		public decimal OEarnest { get; set; }
		public decimal OPayEarnest { get; set; }
		public decimal OUnitPrice { get; set; }
		public decimal OFactPrice { get; set; }
		public decimal OSaleArea { get; set; }
		public int OSaleType { get; set; }
		public int State { get; set; }
		public decimal OBuildingArea { get; set; }
		public decimal OInnerArea { get; set; }
		public decimal OListPrice { get; set; }
		public decimal OListTotalPrice { get; set; }
		public decimal OBasePrice { get; set; }
		public decimal OBaseTotalPrice { get; set; }
		public string ORemark { get; set; }
		public string OSaleUser { get; set; }
		public DateTime? BillDate { get; set; }
		public DateTime? AuditDate { get; set; }
		public DateTime? CancelDate { get; set; }
		public DateTime? CancelAuditDate { get; set; }
		public DateTime? TransferDate { get; set; }
		public int TransferType { get; set; }
		public int TransferToId { get; set; }
		public DateTime? OReturnDate { get; set; }
		/// <summary>
		/// Compared by reference as a byte array.
		/// </summary>
		public byte[] TimeStamp { get; set; }
	}

	public class SaOrdersKey
	{
		public SaOrders Entity { get; set; }
		public int OId { get; set; }
	}

	public enum SaOrdersColumn
	{
		/// <summary>
		/// OId is 0 and TimeStamp is 30; adding a member in the middle shifts every later number.
		/// </summary>
		OId, ClientId, RoomId, ProjectId, OCode, OOrderDate, OPlanContractDate, OEarnest, OPayEarnest, OUnitPrice, OFactPrice, OSaleArea, OSaleType, State, OBuildingArea, OInnerArea, OListPrice, OListTotalPrice, OBasePrice, OBaseTotalPrice, ORemark, OSaleUser, BillDate, AuditDate, CancelDate, CancelAuditDate, TransferDate, TransferType, TransferToId, OReturnDate, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaOrdersQuery : EntityQuery<QuariDex.Entities.SaOrdersColumn>
	{
	}
}
