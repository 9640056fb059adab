/*
 * Gives access to SaContractAttach rows, each of which pairs a ContractId with a RoomId. A single
 * row is found or deleted by both columns together, while lists come from either column alone.
 * Every call forwards to the inherited GetOne, GetBy or DeleteBy, with the column names given as a
 * string.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaContractAttachProviderBaseCore : EntityProviderBaseCore<SaContractAttach, SaContractAttachKey>
	{
		/// <summary>
		/// The names in "ContractId,RoomId" are listed in the same order as the values after them,
		/// so a change to one side must keep the other in step.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _contractId, int _roomId) { return DeleteBy(tm, "ContractId,RoomId", _contractId, _roomId); }
		public virtual TList<SaContractAttach> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaContractAttach> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		/// <summary>
		/// Uses the same two-column filter as Delete but returns one entity rather than a list.
		/// </summary>
		public virtual SaContractAttach GetByContractIdRoomId(TransactionManager tm, int _contractId, int _roomId) { return GetOne(tm, "ContractId,RoomId", _contractId, _roomId); }
		public virtual SaContractAttach GetByContractIdRoomId(TransactionManager tm, int _contractId, int _roomId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "ContractId,RoomId", _contractId, _roomId); }
		public virtual TList<SaContractAttach> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaContractAttach> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaContractAttachProviderBaseCore SaContractAttachProvider { get { return TableProvider<SaContractAttachProviderBaseCore>(); } }
	}
}
