/*
 * Reads and deletes SaRoom rows. Most lookups name one column, such as BuildingId, ModelId,
 * ProjectId, RHouseType or RId, for GetBy or GetOne. The contract lookups work differently. They
 * pass the filter built by AttachedRooms to Find, which selects rooms whose RId appears among the
 * RoomId values that SaContractAttach holds for that contract. Both Find calls pass null as the
 * second argument.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomProviderBaseCore : EntityProviderBaseCore<SaRoom, SaRoomKey>
	{
		/// <summary>
		/// The delete is keyed on RId alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rId) { return DeleteBy(tm, "RId", _rId); }
		/// <summary>
		/// Lists the rooms of one building.
		/// </summary>
		public virtual TList<SaRoom> GetByBuildingId(TransactionManager tm, int _buildingId) { return GetBy(tm, "BuildingId", _buildingId); }
		public virtual TList<SaRoom> GetByBuildingId(TransactionManager tm, int _buildingId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "BuildingId", _buildingId); }
		/// <summary>The rooms that SaContractAttach links to the contract.</summary>
		public virtual TList<SaRoom> GetByContractIdFromSaContractAttach(TransactionManager tm, int _contractId) { return Find(tm, AttachedRooms(_contractId), null); }
		/// <summary>
		/// Uses the same filter as the unpaged overload, with start, pageLength and count forwarded
		/// to Find. Both overloads build the filter through AttachedRooms, so the subquery text
		/// lives in one place.
		/// </summary>
		public virtual TList<SaRoom> GetByContractIdFromSaContractAttach(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return Find(tm, AttachedRooms(_contractId), null, start, pageLength, out count); }
		/// <summary>
		/// Lists the rooms with the given ModelId.
		/// </summary>
		public virtual TList<SaRoom> GetByModelId(TransactionManager tm, int _modelId) { return GetBy(tm, "ModelId", _modelId); }
		public virtual TList<SaRoom> GetByModelId(TransactionManager tm, int _modelId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ModelId", _modelId); }
		public virtual TList<SaRoom> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaRoom> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		/// <summary>
		/// Filters on RHouseType as a plain int.
		/// </summary>
		public virtual TList<SaRoom> GetByRHouseType(TransactionManager tm, int _rHouseType) { return GetBy(tm, "RHouseType", _rHouseType); }
		public virtual TList<SaRoom> GetByRHouseType(TransactionManager tm, int _rHouseType, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RHouseType", _rHouseType); }
		/// <summary>
		/// Single-entity lookup by RId.
		/// </summary>
		public virtual SaRoom GetByRId(TransactionManager tm, int _rId) { return GetOne(tm, "RId", _rId); }
		public virtual SaRoom GetByRId(TransactionManager tm, int _rId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RId", _rId); }

		/// <summary>The rooms that SaContractAttach links to the contract.</summary>
		private static IFilterParameterCollection AttachedRooms(int contractId)
		{
			// Compares RId with the result of the subquery. contractId goes in as a separate
			// argument next to the {0} placeholder. Example: contractId 42 selects the rooms whose
			// RId equals some RoomId in the SaContractAttach rows with ContractId 42.
			return InSelect("RId", "select RoomId from SaContractAttach where ContractId = {0}", contractId);
		}
	}

	public partial class NetTiersProvider
	{
		public SaRoomProviderBaseCore SaRoomProvider { get { return TableProvider<SaRoomProviderBaseCore>(); } }
	}
}
