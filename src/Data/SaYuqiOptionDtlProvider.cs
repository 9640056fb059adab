/*
 * Provider calls for SaYuqiOptionDtl rows by column. Each one names the column and passes its
 * value to the inherited DeleteBy, GetOne or GetBy, and NetTiersProvider exposes the provider
 * through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaYuqiOptionDtlProviderBaseCore : EntityProviderBaseCore<SaYuqiOptionDtl, SaYuqiOptionDtlKey>
	{
		public virtual bool Delete(TransactionManager tm, int _yodId) { return DeleteBy(tm, "YodId", _yodId); }
		public virtual SaYuqiOptionDtl GetByYodId(TransactionManager tm, int _yodId) { return GetOne(tm, "YodId", _yodId); }
		public virtual SaYuqiOptionDtl GetByYodId(TransactionManager tm, int _yodId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "YodId", _yodId); }
		/// <summary>
		/// YuqiOptionId goes through GetBy and returns a list, unlike YodId, which goes through
		/// GetOne for a single row.
		/// </summary>
		public virtual TList<SaYuqiOptionDtl> GetByYuqiOptionId(TransactionManager tm, int _yuqiOptionId) { return GetBy(tm, "YuqiOptionId", _yuqiOptionId); }
		public virtual TList<SaYuqiOptionDtl> GetByYuqiOptionId(TransactionManager tm, int _yuqiOptionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "YuqiOptionId", _yuqiOptionId); }
	}

	public partial class NetTiersProvider
	{
		public SaYuqiOptionDtlProviderBaseCore SaYuqiOptionDtlProvider { get { return TableProvider<SaYuqiOptionDtlProviderBaseCore>(); } }
	}
}
