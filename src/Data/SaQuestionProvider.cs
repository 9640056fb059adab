/*
 * Fixes DeleteBy and GetOne to the QId column for SaQuestion, and makes the provider reachable as
 * a NetTiersProvider property backed by TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaQuestionProviderBaseCore : EntityProviderBaseCore<SaQuestion, SaQuestionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _qId) { return DeleteBy(tm, "QId", _qId); }
		public virtual SaQuestion GetByQId(TransactionManager tm, int _qId) { return GetOne(tm, "QId", _qId); }
		/// <summary>
		/// The paged overload still returns a single SaQuestion; count is the out value GetOne must
		/// fill.
		/// </summary>
		public virtual SaQuestion GetByQId(TransactionManager tm, int _qId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "QId", _qId); }
	}

	public partial class NetTiersProvider
	{
		public SaQuestionProviderBaseCore SaQuestionProvider { get { return TableProvider<SaQuestionProviderBaseCore>(); } }
	}
}
