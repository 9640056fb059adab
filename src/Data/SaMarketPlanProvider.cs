/*
 * Reads and deletes SaMarketPlan rows, fetching one by MpId or a project's plans by ProjectId.
 * Each method forwards its column name and value to the inherited provider methods.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMarketPlanProviderBaseCore : EntityProviderBaseCore<SaMarketPlan, SaMarketPlanKey>
	{
		/// <summary>
		/// Needs both MpId and the byte[] timestamp read with the row, and both are given to
		/// DeleteBy in that order.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _mpId, byte[] _timeStamp) { return DeleteBy(tm, "MpId,TimeStamp", _mpId, _timeStamp); }
		public virtual SaMarketPlan GetByMpId(TransactionManager tm, int _mpId) { return GetOne(tm, "MpId", _mpId); }
		public virtual SaMarketPlan GetByMpId(TransactionManager tm, int _mpId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MpId", _mpId); }
		public virtual TList<SaMarketPlan> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaMarketPlan> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaMarketPlanProviderBaseCore SaMarketPlanProvider { get { return TableProvider<SaMarketPlanProviderBaseCore>(); } }
	}
}
