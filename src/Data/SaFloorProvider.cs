/*
 * Reads and deletes SaFloor rows, listing a building's floors by BuildingId or fetching one floor
 * by FId. Each method is a single forward to the inherited GetBy, GetOne or DeleteBy.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaFloorProviderBaseCore : EntityProviderBaseCore<SaFloor, SaFloorKey>
	{
		public virtual bool Delete(TransactionManager tm, int _fId) { return DeleteBy(tm, "FId", _fId); }
		/// <summary>
		/// Returns all floors of one building. Use the paged overload below to limit the rows and
		/// get count back.
		/// </summary>
		public virtual TList<SaFloor> GetByBuildingId(TransactionManager tm, int _buildingId) { return GetBy(tm, "BuildingId", _buildingId); }
		public virtual TList<SaFloor> GetByBuildingId(TransactionManager tm, int _buildingId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BuildingId", _buildingId); }
		public virtual SaFloor GetByFId(TransactionManager tm, int _fId) { return GetOne(tm, "FId", _fId); }
		public virtual SaFloor GetByFId(TransactionManager tm, int _fId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "FId", _fId); }
	}

	public partial class NetTiersProvider
	{
		public SaFloorProviderBaseCore SaFloorProvider { get { return TableProvider<SaFloorProviderBaseCore>(); } }
	}
}
