/*
 * Handles client-answer rows keyed by CqId and lists them by client, project or question, or by a
 * research-and-question pair. The single-column methods pass one name and one value to the base
 * helpers. The pair lookup packs two column names into one comma-separated string and passes the
 * two values after it. NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientAnswersProviderBaseCore : EntityProviderBaseCore<SaClientAnswers, SaClientAnswersKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cqId) { return DeleteBy(tm, "CqId", _cqId); }
		public virtual TList<SaClientAnswers> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaClientAnswers> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaClientAnswers GetByCqId(TransactionManager tm, int _cqId) { return GetOne(tm, "CqId", _cqId); }
		public virtual SaClientAnswers GetByCqId(TransactionManager tm, int _cqId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CqId", _cqId); }
		public virtual TList<SaClientAnswers> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaClientAnswers> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		public virtual TList<SaClientAnswers> GetByQuestionId(TransactionManager tm, int _questionId) { return GetBy(tm, "QuestionId", _questionId); }
		public virtual TList<SaClientAnswers> GetByQuestionId(TransactionManager tm, int _questionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "QuestionId", _questionId); }
		/// <summary>
		/// The names in "ResearchId,QuestionId" line up with the values in argument order. Swapping
		/// either the names or the arguments would compare ResearchId against the question value.
		/// </summary>
		public virtual TList<SaClientAnswers> GetByResearchIdQuestionId(TransactionManager tm, int _researchId, int _questionId) { return GetBy(tm, "ResearchId,QuestionId", _researchId, _questionId); }
		/// <summary>
		/// The paged pair lookup keeps the same name and value order, with start, pageLength and
		/// count placed before them.
		/// </summary>
		public virtual TList<SaClientAnswers> GetByResearchIdQuestionId(TransactionManager tm, int _researchId, int _questionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ResearchId,QuestionId", _researchId, _questionId); }
	}

	public partial class NetTiersProvider
	{
		public SaClientAnswersProviderBaseCore SaClientAnswersProvider { get { return TableProvider<SaClientAnswersProviderBaseCore>(); } }
	}
}
