/*
 * Binds SaQuestionItems to the base helpers, with QiId for single-entity delete and lookup and
 * QuestionId as a list filter through GetBy, and exposes the provider twice: on NetTiersProvider
 * through TableProvider and on the static DataRepository through Provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaQuestionItemsProviderBaseCore : EntityProviderBaseCore<SaQuestionItems, SaQuestionItemsKey>
	{
		public virtual bool Delete(TransactionManager tm, int _qiId) { return DeleteBy(tm, "QiId", _qiId); }
		public virtual SaQuestionItems GetByQiId(TransactionManager tm, int _qiId) { return GetOne(tm, "QiId", _qiId); }
		public virtual SaQuestionItems GetByQiId(TransactionManager tm, int _qiId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "QiId", _qiId); }
		/// <summary>
		/// QuestionId is int?, so null may be passed and reaches GetBy unchanged.
		/// </summary>
		public virtual TList<SaQuestionItems> GetByQuestionId(TransactionManager tm, int? _questionId) { return GetBy(tm, "QuestionId", _questionId); }
		public virtual TList<SaQuestionItems> GetByQuestionId(TransactionManager tm, int? _questionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "QuestionId", _questionId); }
	}

	public partial class NetTiersProvider
	{
		public SaQuestionItemsProviderBaseCore SaQuestionItemsProvider { get { return TableProvider<SaQuestionItemsProviderBaseCore>(); } }
	}
}

namespace QuariDex.Data
{
	public static partial class DataRepository
	{
		/// <summary>
		/// This static property re-reads Provider.SaQuestionItemsProvider on every access rather
		/// than storing it in a field.
		/// </summary>
		public static Bases.SaQuestionItemsProviderBaseCore SaQuestionItemsProvider { get { return Provider.SaQuestionItemsProvider; } }
	}
}
