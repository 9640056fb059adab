/*
 * Reads and deletes SaContract rows. Most lookups hand one column name and value to the inherited
 * GetOne or GetBy, and deletion matches both CId and TimeStamp. GetByRoomIdFromSaContractAttach
 * instead goes through Find with a filter built by AttachedContracts, so it reaches contracts
 * through the SaContractAttach link table rather than through a column on SaContract. CLinkId,
 * CPayModeId, FitmentPackageId, OrdersId, PrivilegesId and SaleReturnId take int?, and their
 * values reach GetBy unchanged.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaContractProviderBaseCore : EntityProviderBaseCore<SaContract, SaContractKey>
	{
		/// <summary>
		/// The caller passes the timestamp read with the row. The two names in "CId,TimeStamp" pair
		/// with the two values in order.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _cId, byte[] _timeStamp) { return DeleteBy(tm, "CId,TimeStamp", _cId, _timeStamp); }
		public virtual SaContract GetByCId(TransactionManager tm, int _cId) { return GetOne(tm, "CId", _cId); }
		public virtual SaContract GetByCId(TransactionManager tm, int _cId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CId", _cId); }
		public virtual TList<SaContract> GetByCLinkId(TransactionManager tm, int? _cLinkId) { return GetBy(tm, "CLinkId", _cLinkId); }
		public virtual TList<SaContract> GetByCLinkId(TransactionManager tm, int? _cLinkId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "CLinkId", _cLinkId); }
		public virtual TList<SaContract> GetByCOperator(TransactionManager tm, int _cOperator) { return GetBy(tm, "COperator", _cOperator); }
		public virtual TList<SaContract> GetByCOperator(TransactionManager tm, int _cOperator, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "COperator", _cOperator); }
		public virtual TList<SaContract> GetByCPayModeId(TransactionManager tm, int? _cPayModeId) { return GetBy(tm, "CPayModeId", _cPayModeId); }
		public virtual TList<SaContract> GetByCPayModeId(TransactionManager tm, int? _cPayModeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "CPayModeId", _cPayModeId); }
		public virtual TList<SaContract> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaContract> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual TList<SaContract> GetByFitmentPackageId(TransactionManager tm, int? _fitmentPackageId) { return GetBy(tm, "FitmentPackageId", _fitmentPackageId); }
		public virtual TList<SaContract> GetByFitmentPackageId(TransactionManager tm, int? _fitmentPackageId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FitmentPackageId", _fitmentPackageId); }
		public virtual TList<SaContract> GetByOrdersId(TransactionManager tm, int? _ordersId) { return GetBy(tm, "OrdersId", _ordersId); }
		public virtual TList<SaContract> GetByOrdersId(TransactionManager tm, int? _ordersId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "OrdersId", _ordersId); }
		public virtual TList<SaContract> GetByPrivilegesId(TransactionManager tm, int? _privilegesId) { return GetBy(tm, "PrivilegesId", _privilegesId); }
		public virtual TList<SaContract> GetByPrivilegesId(TransactionManager tm, int? _privilegesId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "PrivilegesId", _privilegesId); }
		public virtual TList<SaContract> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaContract> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		/// <summary>
		/// Selects contracts whose CId appears as a ContractId in any SaContractAttach row for the
		/// room. For example, with link rows (5, 12) and (7, 12), roomId 12 yields contracts 5 and
		/// 7. The null after the filter is forwarded to Find as is.
		/// </summary>
		public virtual TList<SaContract> GetByRoomIdFromSaContractAttach(TransactionManager tm, int _roomId) { return Find(tm, AttachedContracts(_roomId), null); }
		/// <summary>
		/// Applies the same filter with paging. Start, pageLength and count go to Find's paged
		/// overload, so count comes from Find.
		/// </summary>
		public virtual TList<SaContract> GetByRoomIdFromSaContractAttach(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return Find(tm, AttachedContracts(_roomId), null, start, pageLength, out count); }
		/// <summary>
		/// Matches the contract's own RoomsId column, so it finds only contracts stored with that
		/// value and not those linked through SaContractAttach.
		/// </summary>
		public virtual TList<SaContract> GetByRoomsId(TransactionManager tm, int _roomsId) { return GetBy(tm, "RoomsId", _roomsId); }
		public virtual TList<SaContract> GetByRoomsId(TransactionManager tm, int _roomsId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomsId", _roomsId); }
		public virtual TList<SaContract> GetBySaleReturnId(TransactionManager tm, int? _saleReturnId) { return GetBy(tm, "SaleReturnId", _saleReturnId); }
		public virtual TList<SaContract> GetBySaleReturnId(TransactionManager tm, int? _saleReturnId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "SaleReturnId", _saleReturnId); }

		/// <summary>The contracts that SaContractAttach links to the room.</summary>
		private static IFilterParameterCollection AttachedContracts(int roomId)
		{
			// roomId fills the {0} placeholder in the subquery text, and InSelect restricts CId to
			// the ContractId values that subquery returns. Renaming ContractId, RoomId or the
			// SaContractAttach table breaks this text without any compile error.
			return InSelect("CId", "select ContractId from SaContractAttach where RoomId = {0}", roomId);
		}
	}

	public partial class NetTiersProvider
	{
		public SaContractProviderBaseCore SaContractProvider { get { return TableProvider<SaContractProviderBaseCore>(); } }
	}
}
