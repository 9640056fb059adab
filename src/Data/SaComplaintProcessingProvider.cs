/*
 * Complaint-processing rows are fetched singly by CpId or listed per ComplaintId, and deleted by
 * CpId. Every method names its column as a literal string for the base-class helpers, and the
 * provider is reachable through NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaComplaintProcessingProviderBaseCore : EntityProviderBaseCore<SaComplaintProcessing, SaComplaintProcessingKey>
	{
		/// <summary>
		/// "CpId" here refers to this table's column, though the same name appears as the key of
		/// SaClientProjectProvider. Each provider resolves the string against its own entity type.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _cpId) { return DeleteBy(tm, "CpId", _cpId); }
		public virtual TList<SaComplaintProcessing> GetByComplaintId(TransactionManager tm, int _complaintId) { return GetBy(tm, "ComplaintId", _complaintId); }
		/// <summary>
		/// The paged form returns one page from GetBy, and count comes back through the out
		/// parameter.
		/// </summary>
		public virtual TList<SaComplaintProcessing> GetByComplaintId(TransactionManager tm, int _complaintId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ComplaintId", _complaintId); }
		public virtual SaComplaintProcessing GetByCpId(TransactionManager tm, int _cpId) { return GetOne(tm, "CpId", _cpId); }
		public virtual SaComplaintProcessing GetByCpId(TransactionManager tm, int _cpId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CpId", _cpId); }
	}

	public partial class NetTiersProvider
	{
		public SaComplaintProcessingProviderBaseCore SaComplaintProcessingProvider { get { return TableProvider<SaComplaintProcessingProviderBaseCore>(); } }
	}
}
