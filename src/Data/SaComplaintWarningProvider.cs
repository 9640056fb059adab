/*
 * Complaint warning rows are fetched singly by CwId or listed per ComplaintId, and deleted by
 * CwId. Each method hands its column name as a string to the generic helpers, and NetTiersProvider
 * makes the provider reachable.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaComplaintWarningProviderBaseCore : EntityProviderBaseCore<SaComplaintWarning, SaComplaintWarningKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cwId) { return DeleteBy(tm, "CwId", _cwId); }
		/// <summary>
		/// GetBy is used for ComplaintId, so the result is a TList rather than one warning.
		/// </summary>
		public virtual TList<SaComplaintWarning> GetByComplaintId(TransactionManager tm, int _complaintId) { return GetBy(tm, "ComplaintId", _complaintId); }
		public virtual TList<SaComplaintWarning> GetByComplaintId(TransactionManager tm, int _complaintId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ComplaintId", _complaintId); }
		public virtual SaComplaintWarning GetByCwId(TransactionManager tm, int _cwId) { return GetOne(tm, "CwId", _cwId); }
		public virtual SaComplaintWarning GetByCwId(TransactionManager tm, int _cwId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CwId", _cwId); }
	}

	public partial class NetTiersProvider
	{
		/// <summary>
		/// Like the other provider properties, this getter calls TableProvider on every access.
		/// </summary>
		public SaComplaintWarningProviderBaseCore SaComplaintWarningProvider { get { return TableProvider<SaComplaintWarningProviderBaseCore>(); } }
	}
}
