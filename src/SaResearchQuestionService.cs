/*
 * Looks up research-question link records: one method returns the record matching both a research
 * ID and a question ID, the other works out the next sort number for a research. Both build an
 * SaResearchQuestionQuery of equality filters and run it through Find on a new service instance,
 * then read only the first row of the result.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using QuariDex.Data;
using QuariDex.Data.Bases;

using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// This class is used to Add, Update, Delete, Select records form the 'SaResearchQuestion'.
	/// </summary>
	[CLSCompliant(true)]
	public class SaResearchQuestionService : SaResearchQuestionServiceBase
	{
		public SaResearchQuestionService() : base()
		{
            
		}

        /// <summary>
        /// 根据问卷调查ID，问卷问题ID查询
        /// </summary>
        /// <param name="_researchId"></param>
        /// <param name="_questionId"></param>
        /// <returns></returns>
        public SaResearchQuestion GetByResearchIdQuestionId(int _researchId, int _questionId)
        {
            SaResearchQuestionService _serviceReaearchQuestion = new SaResearchQuestionService();

            SaResearchQuestionQuery _query = new SaResearchQuestionQuery();
            _query.AppendEquals(SaResearchQuestionColumn.QuestionId, _questionId.ToString());
            _query.AppendEquals(SaResearchQuestionColumn.ResearchId, _researchId.ToString());
            
            TList<SaResearchQuestion> _lst = _serviceReaearchQuestion.Find(_query);
            // Only the first match is used; no match returns null rather than throwing.
            if (_lst.Count > 0)
                return _lst[0];
            else
                return null;
        }

        /// <summary>
        /// 获取问卷问题的顺序号
        /// </summary>
        /// <param name="_researchId"></param>
        /// <returns></returns>
        public int GetResearchQuestionMaxSortID(int _researchId)
        {
            SaResearchQuestionService _serviceReaearchQuestion = new SaResearchQuestionService();

            SaResearchQuestionQuery _query = new SaResearchQuestionQuery();
            _query.AppendEquals(SaResearchQuestionColumn.ResearchId, _researchId.ToString());

            // Sorting RqSortId descending puts the largest sort number first. For example,
            // existing values 1, 2 and 5 put 5 first, so the method returns 6; a research with no
            // rows starts at 1.
            string _sortStr = SaResearchQuestionColumn.RqSortId.ToString() + " DESC";
            TList<SaResearchQuestion> _lst = _serviceReaearchQuestion.Find(_query, _sortStr);
            if (_lst.Count > 0)
                return _lst[0].RqSortId + 1;
            else
                return 1;
        }
	}
}
