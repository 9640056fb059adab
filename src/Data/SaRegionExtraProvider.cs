/*
 * Deletes and reads SaRegionExtra rows by RegionId only, through the base class helpers. It also
 * registers the provider on NetTiersProvider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRegionExtraProviderBaseCore : EntityProviderBaseCore<SaRegionExtra, SaRegionExtraKey>
	{
		/// <summary>
		/// The delete key is RegionId alone and has no TimeStamp column, so one value matches the
		/// one-column list.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _regionId) { return DeleteBy(tm, "RegionId", _regionId); }
		/// <summary>
		/// Returns one SaRegionExtra; the overload below passes its paging arguments to GetOne.
		/// </summary>
		public virtual SaRegionExtra GetByRegionId(TransactionManager tm, int _regionId) { return GetOne(tm, "RegionId", _regionId); }
		public virtual SaRegionExtra GetByRegionId(TransactionManager tm, int _regionId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RegionId", _regionId); }
	}

	public partial class NetTiersProvider
	{
		public SaRegionExtraProviderBaseCore SaRegionExtraProvider { get { return TableProvider<SaRegionExtraProviderBaseCore>(); } }
	}
}
