/*
 * Holds an intent record linking a client, room and project, with dates for billing, audit, cancel
 * and transfer. A key class pairs it with IId, the enum names each property, and SaIntentQuery
 * takes that enum as its type argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaIntent : EntityBase
	{
		public int IId { get; set; }
		public int ClientId { get; set; }
		public int RoomId { get; set; }
		public int ProjectId { get; set; }
		public string ICode { get; set; }
		public int INumber { get; set; }
		public int State { get; set; }
		public DateTime? BillDate { get; set; }
		public string IRemark { get; set; }
		public DateTime? AuditDate { get; set; }
		public DateTime? CancelDate { get; set; }
		public string IReturnReason { get; set; }
		public DateTime? CancelAuditDate { get; set; }
		public DateTime? TransferDate { get; set; }
		public int TransferType { get; set; }
		/// <summary>
		/// TransferToId is a string here, so copying it to or from the int TransferToId of SaOrders
		/// or SaContract needs a conversion.
		/// </summary>
		public string TransferToId { get; set; }
		public DateTime? SysMDate { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaIntentKey
	{
		public SaIntent Entity { get; set; }
		public int IId { get; set; }
	}

	public enum SaIntentColumn
	{
		IId, ClientId, RoomId, ProjectId, ICode, INumber, State, BillDate, IRemark, AuditDate, CancelDate, IReturnReason, CancelAuditDate, TransferDate, TransferType, TransferToId, SysMDate, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaIntentQuery : EntityQuery<QuariDex.Entities.SaIntentColumn>
	{
	}
}
