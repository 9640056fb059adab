/*
 * Defines an accounting voucher header for a project and an account: fiscal year, period, total
 * money, receipt count, audit and export fields, and a PaymentIds string. Also defines its key
 * wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaVoucher : EntityBase
	{
		public int VId { get; set; }
		public int ProjectId { get; set; }
		public int AccountId { get; set; }
		public string VType { get; set; }
		public string VTypeName { get; set; }
		public string VCode { get; set; }
		public DateTime VDate { get; set; }
		public int State { get; set; }
		public int VFiscalYear { get; set; }
		public int VAccountingPeriod { get; set; }
		public decimal VTotalMoney { get; set; }
		public int VReceiptCount { get; set; }
		public int VOperatorId { get; set; }
		public DateTime BillDate { get; set; }
		/// <summary>
		/// VAuditManId and AuditDate are nullable, as is VExportDate, while VIsExport is a plain
		/// int.
		/// </summary>
		public int? VAuditManId { get; set; }
		public DateTime? AuditDate { get; set; }
		public int VIsExport { get; set; }
		public DateTime? VExportDate { get; set; }
		/// <summary>
		/// FindAll matches column names ignoring case, so "vu8vouchercode" also resolves to this
		/// property.
		/// </summary>
		public string Vu8VoucherCode { get; set; }
		public string PaymentIds { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaVoucherKey
	{
		public SaVoucher Entity { get; set; }
		public int VId { get; set; }
	}

	public enum SaVoucherColumn
	{
		VId, ProjectId, AccountId, VType, VTypeName, VCode, VDate, State, VFiscalYear, VAccountingPeriod, VTotalMoney, VReceiptCount, VOperatorId, BillDate, VAuditManId, AuditDate, VIsExport, VExportDate, Vu8VoucherCode, PaymentIds, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaVoucherQuery : EntityQuery<QuariDex.Entities.SaVoucherColumn>
	{
	}
}
