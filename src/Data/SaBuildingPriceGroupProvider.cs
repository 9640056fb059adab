/*
 * Looks up building price groups by BpgId, or lists them by ProjectId, through the base class's
 * column-name helpers. Delete also keys on BpgId, and NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaBuildingPriceGroupProviderBaseCore : EntityProviderBaseCore<SaBuildingPriceGroup, SaBuildingPriceGroupKey>
	{
		public virtual bool Delete(TransactionManager tm, int _bpgId) { return DeleteBy(tm, "BpgId", _bpgId); }
		public virtual SaBuildingPriceGroup GetByBpgId(TransactionManager tm, int _bpgId) { return GetOne(tm, "BpgId", _bpgId); }
		public virtual SaBuildingPriceGroup GetByBpgId(TransactionManager tm, int _bpgId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BpgId", _bpgId); }
		/// <summary>
		/// ProjectId is a plain int here, so callers cannot pass null, unlike the int? project
		/// filters on some sibling providers.
		/// </summary>
		public virtual TList<SaBuildingPriceGroup> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		/// <summary>
		/// The paged overload returns only the requested page from GetBy, and count is set through
		/// the out parameter.
		/// </summary>
		public virtual TList<SaBuildingPriceGroup> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaBuildingPriceGroupProviderBaseCore SaBuildingPriceGroupProvider { get { return TableProvider<SaBuildingPriceGroupProviderBaseCore>(); } }
	}
}
