/*
 * Reads and deletes SaVoucherDtl rows. Rows can be fetched singly by VdId, or listed by VoucherId,
 * ClientId or RoomId. ClientId and RoomId are taken as int?, and VoucherId and VdId as plain int.
 * Each query has a paged overload that forwards start, pageLength and an out count.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaVoucherDtlProviderBaseCore : EntityProviderBaseCore<SaVoucherDtl, SaVoucherDtlKey>
	{
		/// <summary>
		/// The delete is keyed on VdId alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _vdId) { return DeleteBy(tm, "VdId", _vdId); }
		/// <summary>
		/// ClientId is int?, and the value is forwarded to GetBy as given, including null.
		/// </summary>
		public virtual TList<SaVoucherDtl> GetByClientId(TransactionManager tm, int? _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaVoucherDtl> GetByClientId(TransactionManager tm, int? _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		/// <summary>
		/// RoomId is also int? and is passed through unchanged, the same way as ClientId.
		/// </summary>
		public virtual TList<SaVoucherDtl> GetByRoomId(TransactionManager tm, int? _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaVoucherDtl> GetByRoomId(TransactionManager tm, int? _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
		/// <summary>
		/// Returns the single SaVoucherDtl with this VdId.
		/// </summary>
		public virtual SaVoucherDtl GetByVdId(TransactionManager tm, int _vdId) { return GetOne(tm, "VdId", _vdId); }
		public virtual SaVoucherDtl GetByVdId(TransactionManager tm, int _vdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "VdId", _vdId); }
		/// <summary>
		/// Lists every detail row of one voucher; VoucherId is a plain int, so null cannot be
		/// passed here.
		/// </summary>
		public virtual TList<SaVoucherDtl> GetByVoucherId(TransactionManager tm, int _voucherId) { return GetBy(tm, "VoucherId", _voucherId); }
		public virtual TList<SaVoucherDtl> GetByVoucherId(TransactionManager tm, int _voucherId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "VoucherId", _voucherId); }
	}

	public partial class NetTiersProvider
	{
		public SaVoucherDtlProviderBaseCore SaVoucherDtlProvider { get { return TableProvider<SaVoucherDtlProviderBaseCore>(); } }
	}
}
