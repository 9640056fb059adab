/*
 * Serves area-change rows by their own id or by room through the base class's column-name helpers,
 * and registers the provider on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaAreaChangeProviderBaseCore : EntityProviderBaseCore<SaAreaChange, SaAreaChangeKey>
	{
		public virtual bool Delete(TransactionManager tm, int _aId) { return DeleteBy(tm, "AId", _aId); }
		public virtual SaAreaChange GetByAId(TransactionManager tm, int _aId) { return GetOne(tm, "AId", _aId); }
		/// <summary>
		/// The paged overload hands start and pageLength to GetOne, and count is set there and
		/// comes back through the out parameter.
		/// </summary>
		public virtual SaAreaChange GetByAId(TransactionManager tm, int _aId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "AId", _aId); }
		public virtual TList<SaAreaChange> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		/// <summary>
		/// RoomId goes through GetBy, not GetOne, so it returns a TList of every matching row
		/// rather than a single entity.
		/// </summary>
		public virtual TList<SaAreaChange> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaAreaChangeProviderBaseCore SaAreaChangeProvider { get { return TableProvider<SaAreaChangeProviderBaseCore>(); } }
	}
}
