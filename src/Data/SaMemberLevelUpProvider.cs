/*
 * Binds SaMemberLevelUp to the generic base helpers under four column names: MluId goes to
 * DeleteBy and GetOne for a single entity, while ClientId, MluNewLevelId and MluOldLevelId go to
 * GetBy, which returns a TList. NetTiersProvider exposes the provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberLevelUpProviderBaseCore : EntityProviderBaseCore<SaMemberLevelUp, SaMemberLevelUpKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mluId) { return DeleteBy(tm, "MluId", _mluId); }
		public virtual TList<SaMemberLevelUp> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		/// <summary>
		/// The paged overload passes start and pageLength to GetBy ahead of the column name, and
		/// count is filled by GetBy; for example start 0 and pageLength 20 are forwarded unchanged
		/// with "ClientId" and the id.
		/// </summary>
		public virtual TList<SaMemberLevelUp> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaMemberLevelUp GetByMluId(TransactionManager tm, int _mluId) { return GetOne(tm, "MluId", _mluId); }
		public virtual SaMemberLevelUp GetByMluId(TransactionManager tm, int _mluId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MluId", _mluId); }
		/// <summary>
		/// The new and old level lookups differ only in the column string, so swapping
		/// "MluNewLevelId" and "MluOldLevelId" would still compile but query the other column.
		/// </summary>
		public virtual TList<SaMemberLevelUp> GetByMluNewLevelId(TransactionManager tm, int _mluNewLevelId) { return GetBy(tm, "MluNewLevelId", _mluNewLevelId); }
		public virtual TList<SaMemberLevelUp> GetByMluNewLevelId(TransactionManager tm, int _mluNewLevelId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MluNewLevelId", _mluNewLevelId); }
		public virtual TList<SaMemberLevelUp> GetByMluOldLevelId(TransactionManager tm, int _mluOldLevelId) { return GetBy(tm, "MluOldLevelId", _mluOldLevelId); }
		public virtual TList<SaMemberLevelUp> GetByMluOldLevelId(TransactionManager tm, int _mluOldLevelId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MluOldLevelId", _mluOldLevelId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberLevelUpProviderBaseCore SaMemberLevelUpProvider { get { return TableProvider<SaMemberLevelUpProviderBaseCore>(); } }
	}
}
