/*
 * Complaint-fault rows are fetched singly by CfrId or as a list per ComplaintId, and deleted by
 * CfrId. Each call hands a column-name string and a value to the base helpers, and
 * NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaComplaintFaultProviderBaseCore : EntityProviderBaseCore<SaComplaintFault, SaComplaintFaultKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cfrId) { return DeleteBy(tm, "CfrId", _cfrId); }
		public virtual SaComplaintFault GetByCfrId(TransactionManager tm, int _cfrId) { return GetOne(tm, "CfrId", _cfrId); }
		public virtual SaComplaintFault GetByCfrId(TransactionManager tm, int _cfrId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CfrId", _cfrId); }
		/// <summary>
		/// ComplaintId is a filter column here, so the lookup uses GetBy and returns every matching
		/// row as a TList.
		/// </summary>
		public virtual TList<SaComplaintFault> GetByComplaintId(TransactionManager tm, int _complaintId) { return GetBy(tm, "ComplaintId", _complaintId); }
		public virtual TList<SaComplaintFault> GetByComplaintId(TransactionManager tm, int _complaintId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ComplaintId", _complaintId); }
	}

	public partial class NetTiersProvider
	{
		public SaComplaintFaultProviderBaseCore SaComplaintFaultProvider { get { return TableProvider<SaComplaintFaultProviderBaseCore>(); } }
	}
}
