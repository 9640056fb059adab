/*
 * Gives chamber rows a single lookup by CId and a list lookup by BuildingId, plus delete by CId.
 * All of them go through the base class's string-keyed helpers, and the provider hangs off
 * NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaChamberProviderBaseCore : EntityProviderBaseCore<SaChamber, SaChamberKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cId) { return DeleteBy(tm, "CId", _cId); }
		/// <summary>
		/// BuildingId is a filter here, so it goes through GetBy and returns a TList of the
		/// chambers that match.
		/// </summary>
		public virtual TList<SaChamber> GetByBuildingId(TransactionManager tm, int _buildingId) { return GetBy(tm, "BuildingId", _buildingId); }
		public virtual TList<SaChamber> GetByBuildingId(TransactionManager tm, int _buildingId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BuildingId", _buildingId); }
		public virtual SaChamber GetByCId(TransactionManager tm, int _cId) { return GetOne(tm, "CId", _cId); }
		public virtual SaChamber GetByCId(TransactionManager tm, int _cId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CId", _cId); }
	}

	public partial class NetTiersProvider
	{
		public SaChamberProviderBaseCore SaChamberProvider { get { return TableProvider<SaChamberProviderBaseCore>(); } }
	}
}
