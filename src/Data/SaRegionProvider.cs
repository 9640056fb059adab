/*
 * Reads and deletes SaRegion rows by RId, ProjectId or the nullable RParentId. Each method names
 * its column as a string for GetBy, GetOne or DeleteBy. Most lookups come as a plain form and a
 * paged form with start, pageLength and an out count. The provider is reached through a property
 * on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRegionProviderBaseCore : EntityProviderBaseCore<SaRegion, SaRegionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _rId) { return DeleteBy(tm, "RId", _rId); }
		/// <summary>
		/// Returns a TList because several regions can share one ProjectId.
		/// </summary>
		public virtual TList<SaRegion> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaRegion> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		public virtual SaRegion GetByRId(TransactionManager tm, int _rId) { return GetOne(tm, "RId", _rId); }
		public virtual SaRegion GetByRId(TransactionManager tm, int _rId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RId", _rId); }
		/// <summary>
		/// RParentId is taken as int?, and the value is forwarded to GetBy as given, including
		/// null. The paged overload below does the same.
		/// </summary>
		public virtual TList<SaRegion> GetByRParentId(TransactionManager tm, int? _rParentId) { return GetBy(tm, "RParentId", _rParentId); }
		public virtual TList<SaRegion> GetByRParentId(TransactionManager tm, int? _rParentId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RParentId", _rParentId); }
	}

	public partial class NetTiersProvider
	{
		/// <summary>
		/// The property calls TableProvider for SaRegionProviderBaseCore on each access.
		/// </summary>
		public SaRegionProviderBaseCore SaRegionProvider { get { return TableProvider<SaRegionProviderBaseCore>(); } }
	}
}
