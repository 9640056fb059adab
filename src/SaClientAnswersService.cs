/*
 * Queries and saves per-question answer rows (SaClientAnswers), where each row carries its own
 * client, project, research, question and answer values. Some lookups build an entity query and
 * call Find, returning the first match or null. Others run raw parameterized SQL through
 * DataRepository.Provider.ExecuteDataSet and only check whether a row came back. The IsAnswered
 * overloads run the same existence test over different combinations of research, question and
 * answer text. Those combinations differ in reach: some cover every client, and some cover every
 * research. Saving deletes the rows the caller removed before saving the current list.
 */
using System;
using System.Data;
using System.Data.Common;
using QuariDex.Entities;
using QuariDex.Data;
using System.Data.SqlClient;

namespace QuariDex.Services
{
    ///<summary>
    /// 业务与数据实体接口实现。
    ///</summary>
    [System.CLSCompliant(true)]
    public class SaClientAnswersService : SaClientAnswersServiceBase
    {
        public SaClientAnswersService()
        {
        }

        #region 航站楼问卷
        /// <summary>
        /// 获取答案-用于判断客户访谈是否已经填写
        /// </summary>
        /// <param name="_clientId"></param>
        /// <param name="_projectId"></param>
        /// <param name="_researchId"></param>
        /// <param name="_questionId"></param>
        /// <param name="_cqAnswer"></param>
        /// <param name="_qItemType"></param>
        /// <returns></returns>
        public static SaClientAnswers GetClientAnswer(int _clientId, int _projectId, int _researchId, int _questionId, string _cqAnswer, int _qItemType)
        {
            // Filters on all four ids, then narrows by answer according to the item type.
            SaClientAnswersService answerService = new SaClientAnswersService();
            SaClientAnswersQuery query = new SaClientAnswersQuery();
            query.AppendEquals(SaClientAnswersColumn.ClientId, _clientId.ToString());
            query.AppendEquals(SaClientAnswersColumn.ProjectId, _projectId.ToString());
            query.AppendEquals(SaClientAnswersColumn.ResearchId, _researchId.ToString());
            query.AppendEquals(SaClientAnswersColumn.QuestionId, _questionId.ToString());
            // Same free-text rule as the detail lookup: an empty CqAnswer with a non-null
            // CqOtherOption marks a filled-in text answer, and _cqAnswer is not used.
            if (_qItemType == Convert.ToInt32(QuestionItemsSelectType.填写内容))
            {                
                query.AppendEquals(SaClientAnswersColumn.CqAnswer, "");
                query.AppendIsNotNull(SaClientAnswersColumn.CqOtherOption);
            }
            else
            {
                query.AppendEquals(SaClientAnswersColumn.CqAnswer, _cqAnswer);
            }
            // When several rows match, the one returned follows Find's result order.
            TList<SaClientAnswers> lst = answerService.Find(query);
            if (lst.Count > 0)
            {
                return lst[0];
            }
            else
                return null;
        }

        /// <summary>
        /// 获取答案-用于判断客户访谈是否已经填写
        /// </summary>
        /// <param name="_clientId"></param>
        /// <param name="_researchId"></param>
        /// <param name="_questionId"></param>
        /// <param name="_cqAnswer"></param>
        /// <param name="_cqAnswer2"></param>
        /// <returns></returns>
        public static SaClientAnswers GetClientAnswer(int _clientId,  int _researchId, int _questionId, string _cqAnswer, string _cqAnswer2)
        {
            // No project filter here, so a matching row from any project of this client and
            // research is returned.
            SaClientAnswersService answerService = new SaClientAnswersService();
            SaClientAnswersQuery query = new SaClientAnswersQuery();
            query.AppendEquals(SaClientAnswersColumn.ClientId, _clientId.ToString());
            query.AppendEquals(SaClientAnswersColumn.ResearchId, _researchId.ToString());
            query.AppendEquals(SaClientAnswersColumn.QuestionId, _questionId.ToString());
            // Both answer parts must match exactly: CqAnswer against _cqAnswer and
            // QuestionItemsName against _cqAnswer2.
            query.AppendEquals(SaClientAnswersColumn.CqAnswer, _cqAnswer);
            query.AppendEquals(SaClientAnswersColumn.QuestionItemsName, _cqAnswer2);                                   
            TList<SaClientAnswers> lst = answerService.Find(query);
            if (lst.Count > 0)
            {
                return lst[0];
            }
            else
                return null;
        }         
        #endregion
        /// <summary>
        /// 根据clientID，projectId, researchId, questionId获取答案
        /// </summary>
        /// <param name="_clientId"></param>
        /// <param name="_projectId"></param>
        /// <param name="_researchID"></param>
        /// <param name="_questionId"></param>
        /// <returns></returns>
        public TList<SaClientAnswers> GetClientAnswerList(int _clientId, int _projectId,int _researchID, int _questionId)
        {
            // Returns every row for the client, project, research and question, with no filter on
            // answer text, so multi-answer questions yield several rows.
            SaClientAnswersService answerService = new SaClientAnswersService();
            SaClientAnswersQuery query = new SaClientAnswersQuery();
            query.AppendEquals(SaClientAnswersColumn.ClientId, _clientId.ToString());
            query.AppendEquals(SaClientAnswersColumn.ProjectId, _projectId.ToString());
            query.AppendEquals(SaClientAnswersColumn.ResearchId, _researchID.ToString());
            query.AppendEquals(SaClientAnswersColumn.QuestionId, _questionId.ToString());            
            return answerService.Find(query); ;
        }

        /// <summary>
        /// 获取最后访谈日期
        /// </summary>
        /// <param name="_clientId"></param>
        /// <param name="_researchId"></param>
        /// <returns></returns>
        public static DateTime GetAnswerResearchDate(int _clientId, int _researchId)
        {
            // top 1 combined with descending order on cqAnswerDate yields only the newest date.
            string strSql = @"select top 1 cqAnswerDate from saClientAnswers  
                        where clientId=@clientId and  researchID=@researchID
                        order by cqAnswerDate desc
        ";
            SqlCommand p = new SqlCommand();
            p.CommandType = System.Data.CommandType.Text;
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@clientId", _clientId));
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@researchID", _researchId));           
            p.CommandText = strSql;
            DataTable dt = DataRepository.Provider.ExecuteDataSet(p).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return (DateTime)(dt.Rows[0][0]);
            }
            else {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 判断是否已经访谈过
        /// </summary>        
        /// <param name="_researchId"></param>
        /// <returns></returns>
        public static bool IsAnswered(int _researchId)
        {
            // select top 1 1 returns at most one constant row, so a non-empty table means at least
            // one answer exists for the research from any client.
            string strSql = @"select top 1 1 from saClientAnswers  
                        where researchId=@researchId ";
            SqlCommand p = new SqlCommand();
            p.CommandType = System.Data.CommandType.Text;
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@researchId", _researchId));
            p.CommandText = strSql;
            DataTable dt = DataRepository.Provider.ExecuteDataSet(p).Tables[0];
            if (dt.Rows.Count > 0)
            {                
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Narrows the existence test to one question within the research, still across all
        /// clients.
        /// </summary>
        public static bool IsAnswered(int _researchId, int _questionId)
        {
            string strSql = @"select top 1 1 from saClientAnswers  
                        where questionId=@questionId and  researchId=@researchId ";
            SqlCommand p = new SqlCommand();
            p.CommandType = System.Data.CommandType.Text;
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@questionId", _questionId));
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@researchId", _researchId));
            p.CommandText = strSql;
            DataTable dt = DataRepository.Provider.ExecuteDataSet(p).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// There is no research or client filter, so this returns true if the answer text has been
        /// recorded for the question in any research.
        /// </summary>
        public static bool IsAnswered(int _questionId, string _answerItem)
        {
            string strSql = @"select top 1 1 from saClientAnswers  
                        where questionId=@questionId and  cqAnswer=@cqAnswer ";
            SqlCommand p = new SqlCommand();
            p.CommandType = System.Data.CommandType.Text;
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@questionId", _questionId));
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@cqAnswer", _answerItem));
            p.CommandText = strSql;
            DataTable dt = DataRepository.Provider.ExecuteDataSet(p).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the same existence test through the entity layer, matching research, question and
        /// exact answer text; Find returns all matching rows, not just one.
        /// </summary>
        public static bool IsAnswered(int _researchId, int _questionId, string _answerItem)
        {
            SaClientAnswersService service = new SaClientAnswersService();
            SaClientAnswersQuery query = new SaClientAnswersQuery();
            query.AppendEquals(SaClientAnswersColumn.ResearchId, _researchId.ToString());
            query.AppendEquals(SaClientAnswersColumn.QuestionId, _questionId.ToString());
            query.AppendEquals(SaClientAnswersColumn.CqAnswer, _answerItem.ToString());
            TList<SaClientAnswers> lst = service.Find(query);
            if (lst.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 保存保存 - 航站楼问卷
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="toRemovelst"></param>
        /// <returns></returns>
        public bool SaveClientAnswers(TList<SaClientAnswers> lst, TList<SaClientAnswers> toRemovelst)
        {           
            // Rows in toRemovelst are deleted before lst is saved; true is returned whenever both
            // calls complete.
            this.Delete(toRemovelst);
            this.Save(lst);            
            return true;
        }
        
    } // end class
} // end namespace
