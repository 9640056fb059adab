/*
 * Handles building rows, fetching one by BId or lists by ProjectId or RegionId, and deletes by
 * BId. Each method forwards a literal column name and its value to the generic
 * EntityProviderBaseCore helpers. The provider is reachable through a NetTiersProvider property.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaBuildingProviderBaseCore : EntityProviderBaseCore<SaBuilding, SaBuildingKey>
	{
		public virtual bool Delete(TransactionManager tm, int _bId) { return DeleteBy(tm, "BId", _bId); }
		public virtual SaBuilding GetByBId(TransactionManager tm, int _bId) { return GetOne(tm, "BId", _bId); }
		public virtual SaBuilding GetByBId(TransactionManager tm, int _bId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BId", _bId); }
		/// <summary>
		/// The ProjectId and RegionId lookups are separate single-column filters, and no method
		/// here matches both at once.
		/// </summary>
		public virtual TList<SaBuilding> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaBuilding> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		public virtual TList<SaBuilding> GetByRegionId(TransactionManager tm, int _regionId) { return GetBy(tm, "RegionId", _regionId); }
		/// <summary>
		/// Being virtual, any of these lookups can be overridden by a subclass to change how the
		/// filter is built.
		/// </summary>
		public virtual TList<SaBuilding> GetByRegionId(TransactionManager tm, int _regionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RegionId", _regionId); }
	}

	public partial class NetTiersProvider
	{
		public SaBuildingProviderBaseCore SaBuildingProvider { get { return TableProvider<SaBuildingProviderBaseCore>(); } }
	}
}
