/*
 * Gives SaVoucher rows their provider calls by table column. Each method turns a typed argument
 * into a column name and value and passes them to the inherited DeleteBy, GetBy or GetOne, with or
 * without paging. The partial NetTiersProvider exposes the provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaVoucherProviderBaseCore : EntityProviderBaseCore<SaVoucher, SaVoucherKey>
	{
		/// <summary>
		/// The column list names two columns in one comma-separated string, and the two values
		/// follow in that same order, so the id and the timestamp must both be passed.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _vId, byte[] _timeStamp) { return DeleteBy(tm, "VId,TimeStamp", _vId, _timeStamp); }
		public virtual TList<SaVoucher> GetByAccountId(TransactionManager tm, int _accountId) { return GetBy(tm, "AccountId", _accountId); }
		/// <summary>
		/// Paged form: start and pageLength pass through unchanged, and count comes back from
		/// GetBy.
		/// </summary>
		public virtual TList<SaVoucher> GetByAccountId(TransactionManager tm, int _accountId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "AccountId", _accountId); }
		public virtual TList<SaVoucher> GetByBillDate(TransactionManager tm, DateTime _billDate) { return GetBy(tm, "BillDate", _billDate); }
		public virtual TList<SaVoucher> GetByBillDate(TransactionManager tm, DateTime _billDate, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BillDate", _billDate); }
		public virtual TList<SaVoucher> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaVoucher> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		public virtual SaVoucher GetByVId(TransactionManager tm, int _vId) { return GetOne(tm, "VId", _vId); }
		public virtual SaVoucher GetByVId(TransactionManager tm, int _vId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "VId", _vId); }
	}

	public partial class NetTiersProvider
	{
		public SaVoucherProviderBaseCore SaVoucherProvider { get { return TableProvider<SaVoucherProviderBaseCore>(); } }
	}
}
