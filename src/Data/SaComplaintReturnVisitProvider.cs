/*
 * Return-visit rows for complaints are fetched singly by CrvId or listed per ComplaintId, and
 * deleted by CrvId. Each call forwards a column-name string and value to the base helpers, and
 * NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaComplaintReturnVisitProviderBaseCore : EntityProviderBaseCore<SaComplaintReturnVisit, SaComplaintReturnVisitKey>
	{
		public virtual bool Delete(TransactionManager tm, int _crvId) { return DeleteBy(tm, "CrvId", _crvId); }
		/// <summary>
		/// ComplaintId is filtered with GetBy, so one complaint yields a TList of its return-visit
		/// rows.
		/// </summary>
		public virtual TList<SaComplaintReturnVisit> GetByComplaintId(TransactionManager tm, int _complaintId) { return GetBy(tm, "ComplaintId", _complaintId); }
		public virtual TList<SaComplaintReturnVisit> GetByComplaintId(TransactionManager tm, int _complaintId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ComplaintId", _complaintId); }
		public virtual SaComplaintReturnVisit GetByCrvId(TransactionManager tm, int _crvId) { return GetOne(tm, "CrvId", _crvId); }
		/// <summary>
		/// The paged single lookup still goes through GetOne, with count set through the out
		/// parameter.
		/// </summary>
		public virtual SaComplaintReturnVisit GetByCrvId(TransactionManager tm, int _crvId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CrvId", _crvId); }
	}

	public partial class NetTiersProvider
	{
		public SaComplaintReturnVisitProviderBaseCore SaComplaintReturnVisitProvider { get { return TableProvider<SaComplaintReturnVisitProviderBaseCore>(); } }
	}
}
