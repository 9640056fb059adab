/*
 * Deletes and fetches building-extra rows keyed by BuildingId through the generic base helpers,
 * reachable via NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaBuildingExtraProviderBaseCore : EntityProviderBaseCore<SaBuildingExtra, SaBuildingExtraKey>
	{
		/// <summary>
		/// Delete returns the bool from DeleteBy; this class adds no check of its own before or
		/// after the call.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _buildingId) { return DeleteBy(tm, "BuildingId", _buildingId); }
		public virtual SaBuildingExtra GetByBuildingId(TransactionManager tm, int _buildingId) { return GetOne(tm, "BuildingId", _buildingId); }
		public virtual SaBuildingExtra GetByBuildingId(TransactionManager tm, int _buildingId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BuildingId", _buildingId); }
	}

	public partial class NetTiersProvider
	{
		public SaBuildingExtraProviderBaseCore SaBuildingExtraProvider { get { return TableProvider<SaBuildingExtraProviderBaseCore>(); } }
	}
}
