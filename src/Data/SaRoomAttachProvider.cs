/*
 * Reads and deletes SaRoomAttach rows. Each row carries an Id plus two room columns, AttachRoomId
 * and MasterRoomId, and each can be queried separately. Lookups by room return TList results, and
 * the lookup by Id returns one entity. Every query has a paged overload that passes start,
 * pageLength and count through.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomAttachProviderBaseCore : EntityProviderBaseCore<SaRoomAttach, SaRoomAttachKey>
	{
		/// <summary>
		/// The delete uses the Id column alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _id) { return DeleteBy(tm, "Id", _id); }
		/// <summary>
		/// Filters only on AttachRoomId, so rows where the room appears as MasterRoomId are not
		/// matched by this call.
		/// </summary>
		public virtual TList<SaRoomAttach> GetByAttachRoomId(TransactionManager tm, int _attachRoomId) { return GetBy(tm, "AttachRoomId", _attachRoomId); }
		public virtual TList<SaRoomAttach> GetByAttachRoomId(TransactionManager tm, int _attachRoomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "AttachRoomId", _attachRoomId); }
		public virtual SaRoomAttach GetById(TransactionManager tm, int _id) { return GetOne(tm, "Id", _id); }
		public virtual SaRoomAttach GetById(TransactionManager tm, int _id, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "Id", _id); }
		/// <summary>
		/// The same filter on the MasterRoomId column; a caller who wants both roles must call both
		/// methods.
		/// </summary>
		public virtual TList<SaRoomAttach> GetByMasterRoomId(TransactionManager tm, int _masterRoomId) { return GetBy(tm, "MasterRoomId", _masterRoomId); }
		public virtual TList<SaRoomAttach> GetByMasterRoomId(TransactionManager tm, int _masterRoomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MasterRoomId", _masterRoomId); }
	}

	public partial class NetTiersProvider
	{
		public SaRoomAttachProviderBaseCore SaRoomAttachProvider { get { return TableProvider<SaRoomAttachProviderBaseCore>(); } }
	}
}
