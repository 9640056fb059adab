/*
 * Fixes the generic DeleteBy and GetOne helpers to the MlId column for SaMemberLevel, and lets
 * NetTiersProvider hand out this provider through TableProvider; the column name is a string
 * literal, so the compiler does not check it.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberLevelProviderBaseCore : EntityProviderBaseCore<SaMemberLevel, SaMemberLevelKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mlId) { return DeleteBy(tm, "MlId", _mlId); }
		public virtual SaMemberLevel GetByMlId(TransactionManager tm, int _mlId) { return GetOne(tm, "MlId", _mlId); }
		public virtual SaMemberLevel GetByMlId(TransactionManager tm, int _mlId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MlId", _mlId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberLevelProviderBaseCore SaMemberLevelProvider { get { return TableProvider<SaMemberLevelProviderBaseCore>(); } }
	}
}
