/*
 * Provider calls for SaYuqiOption rows by their YoId column: delete and single-row lookup, plain
 * or paged, passed to the inherited DeleteBy and GetOne. NetTiersProvider exposes the provider
 * through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaYuqiOptionProviderBaseCore : EntityProviderBaseCore<SaYuqiOption, SaYuqiOptionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _yoId) { return DeleteBy(tm, "YoId", _yoId); }
		public virtual SaYuqiOption GetByYoId(TransactionManager tm, int _yoId) { return GetOne(tm, "YoId", _yoId); }
		public virtual SaYuqiOption GetByYoId(TransactionManager tm, int _yoId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "YoId", _yoId); }
	}

	public partial class NetTiersProvider
	{
		public SaYuqiOptionProviderBaseCore SaYuqiOptionProvider { get { return TableProvider<SaYuqiOptionProviderBaseCore>(); } }
	}
}
