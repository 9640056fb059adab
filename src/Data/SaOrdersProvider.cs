/*
 * Gives SaOrders a delete keyed on two columns and lookups on OId, BillDate, ClientId, OOrderDate,
 * ProjectId and RoomId, each forwarding a column-name string and value to DeleteBy, GetOne or
 * GetBy; the paged overloads insert start and pageLength before the column and return a count.
 * NetTiersProvider exposes the provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaOrdersProviderBaseCore : EntityProviderBaseCore<SaOrders, SaOrdersKey>
	{
		/// <summary>
		/// The two column names share one comma-separated string and the values follow in that
		/// order, so OId pairs with _oId and TimeStamp with _timeStamp; the caller must supply the
		/// TimeStamp bytes as well as the id.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _oId, byte[] _timeStamp) { return DeleteBy(tm, "OId,TimeStamp", _oId, _timeStamp); }
		/// <summary>
		/// BillDate is DateTime? and may be null; the full value, time of day included, is
		/// forwarded without truncation to a date.
		/// </summary>
		public virtual TList<SaOrders> GetByBillDate(TransactionManager tm, DateTime? _billDate) { return GetBy(tm, "BillDate", _billDate); }
		public virtual TList<SaOrders> GetByBillDate(TransactionManager tm, DateTime? _billDate, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BillDate", _billDate); }
		public virtual TList<SaOrders> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaOrders> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaOrders GetByOId(TransactionManager tm, int _oId) { return GetOne(tm, "OId", _oId); }
		public virtual SaOrders GetByOId(TransactionManager tm, int _oId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "OId", _oId); }
		/// <summary>
		/// OOrderDate is a non-nullable DateTime, so this lookup cannot be asked for a missing
		/// order date.
		/// </summary>
		public virtual TList<SaOrders> GetByOOrderDate(TransactionManager tm, DateTime _oOrderDate) { return GetBy(tm, "OOrderDate", _oOrderDate); }
		public virtual TList<SaOrders> GetByOOrderDate(TransactionManager tm, DateTime _oOrderDate, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "OOrderDate", _oOrderDate); }
		public virtual TList<SaOrders> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaOrders> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		public virtual TList<SaOrders> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaOrders> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaOrdersProviderBaseCore SaOrdersProvider { get { return TableProvider<SaOrdersProviderBaseCore>(); } }
	}
}
