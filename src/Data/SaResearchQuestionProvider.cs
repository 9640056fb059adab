/*
 * Reads and deletes SaResearchQuestion rows. Rows can be fetched by their own RqId, which returns
 * one entity, or by QuestionId or ResearchId, which return TList results. Each lookup has a paged
 * overload that forwards start, pageLength and an out count to the base helper. A NetTiersProvider
 * property returns the provider from TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaResearchQuestionProviderBaseCore : EntityProviderBaseCore<SaResearchQuestion, SaResearchQuestionKey>
	{
		/// <summary>
		/// The delete is keyed on RqId alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rqId) { return DeleteBy(tm, "RqId", _rqId); }
		/// <summary>
		/// Many rows can share a QuestionId, so the result is a TList.
		/// </summary>
		public virtual TList<SaResearchQuestion> GetByQuestionId(TransactionManager tm, int _questionId) { return GetBy(tm, "QuestionId", _questionId); }
		public virtual TList<SaResearchQuestion> GetByQuestionId(TransactionManager tm, int _questionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "QuestionId", _questionId); }
		/// <summary>
		/// Same pattern keyed on ResearchId; the column string must match the name the base helper
		/// expects.
		/// </summary>
		public virtual TList<SaResearchQuestion> GetByResearchId(TransactionManager tm, int _researchId) { return GetBy(tm, "ResearchId", _researchId); }
		public virtual TList<SaResearchQuestion> GetByResearchId(TransactionManager tm, int _researchId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ResearchId", _researchId); }
		/// <summary>
		/// Single-entity lookup by the row's own RqId.
		/// </summary>
		public virtual SaResearchQuestion GetByRqId(TransactionManager tm, int _rqId) { return GetOne(tm, "RqId", _rqId); }
		public virtual SaResearchQuestion GetByRqId(TransactionManager tm, int _rqId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RqId", _rqId); }
	}

	public partial class NetTiersProvider
	{
		public SaResearchQuestionProviderBaseCore SaResearchQuestionProvider { get { return TableProvider<SaResearchQuestionProviderBaseCore>(); } }
	}
}
