/*
 * Wraps the generic EntityProviderBaseCore helpers for SaMemberAct with calls fixed to the MaId
 * column, and adds a NetTiersProvider property that obtains this provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberActProviderBaseCore : EntityProviderBaseCore<SaMemberAct, SaMemberActKey>
	{
		public virtual bool Delete(TransactionManager tm, int _maId) { return DeleteBy(tm, "MaId", _maId); }
		public virtual SaMemberAct GetByMaId(TransactionManager tm, int _maId) { return GetOne(tm, "MaId", _maId); }
		public virtual SaMemberAct GetByMaId(TransactionManager tm, int _maId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MaId", _maId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberActProviderBaseCore SaMemberActProvider { get { return TableProvider<SaMemberActProviderBaseCore>(); } }
	}
}
