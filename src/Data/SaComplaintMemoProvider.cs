/*
 * Complaint memo rows are fetched singly by CmId or listed per ComplaintId, and deleted by CmId.
 * Each method passes its column name as a string to the generic helpers, and NetTiersProvider
 * publishes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaComplaintMemoProviderBaseCore : EntityProviderBaseCore<SaComplaintMemo, SaComplaintMemoKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cmId) { return DeleteBy(tm, "CmId", _cmId); }
		public virtual SaComplaintMemo GetByCmId(TransactionManager tm, int _cmId) { return GetOne(tm, "CmId", _cmId); }
		public virtual SaComplaintMemo GetByCmId(TransactionManager tm, int _cmId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CmId", _cmId); }
		/// <summary>
		/// GetBy is used because one complaint id can match several memo rows. The result is a
		/// TList, not a single entity.
		/// </summary>
		public virtual TList<SaComplaintMemo> GetByComplaintId(TransactionManager tm, int _complaintId) { return GetBy(tm, "ComplaintId", _complaintId); }
		public virtual TList<SaComplaintMemo> GetByComplaintId(TransactionManager tm, int _complaintId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ComplaintId", _complaintId); }
	}

	public partial class NetTiersProvider
	{
		public SaComplaintMemoProviderBaseCore SaComplaintMemoProvider { get { return TableProvider<SaComplaintMemoProviderBaseCore>(); } }
	}
}
