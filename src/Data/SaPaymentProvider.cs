/*
 * Binds SaPayment to the base helpers: PId selects one entity through GetOne, Delete matches PId
 * and TimeStamp together, and BillDate, ClientId and ProjectId are list filters through GetBy with
 * paged overloads returning a count. NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPaymentProviderBaseCore : EntityProviderBaseCore<SaPayment, SaPaymentKey>
	{
		/// <summary>
		/// The comma-separated names and the following values pair by position, so "PId" gets _pId
		/// and "TimeStamp" gets _timeStamp.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _pId, byte[] _timeStamp) { return DeleteBy(tm, "PId,TimeStamp", _pId, _timeStamp); }
		/// <summary>
		/// BillDate is a non-nullable DateTime here, unlike SaOrders where it is DateTime?; the
		/// full value, time included, goes to GetBy.
		/// </summary>
		public virtual TList<SaPayment> GetByBillDate(TransactionManager tm, DateTime _billDate) { return GetBy(tm, "BillDate", _billDate); }
		public virtual TList<SaPayment> GetByBillDate(TransactionManager tm, DateTime _billDate, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BillDate", _billDate); }
		public virtual TList<SaPayment> GetByClientId(TransactionManager tm, int? _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaPayment> GetByClientId(TransactionManager tm, int? _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaPayment GetByPId(TransactionManager tm, int _pId) { return GetOne(tm, "PId", _pId); }
		public virtual SaPayment GetByPId(TransactionManager tm, int _pId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PId", _pId); }
		public virtual TList<SaPayment> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaPayment> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaPaymentProviderBaseCore SaPaymentProvider { get { return TableProvider<SaPaymentProviderBaseCore>(); } }
	}
}
