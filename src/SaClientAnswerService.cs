/*
 * Reads and saves a client's questionnaire answers, stored as header rows (SaClientAnswer) with
 * detail rows (SaClientAnswerDtl) linked through Caid. Lookups first Find the headers matching
 * client, project and research, then take only the first header and query its details by Caid plus
 * question and answer criteria. When there is no header or no detail match, they return null or an
 * empty list. Saving writes the header, deletes the details the caller removed, stamps the
 * header's Caid onto every remaining detail and saves them. The answer date comes from raw
 * parameterized SQL run through DataRepository.Provider instead of the entity query layer.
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
	public class SaClientAnswerService : SaClientAnswerServiceBase
	{
		public SaClientAnswerService()
		{
		}

        /// <summary>
        /// Returns the newest caanswerdate for one client, research and project, or
        /// DateTime.MinValue when no answer row exists, so callers can compare against MinValue to
        /// mean "no answer yet".
        /// </summary>
        public static DateTime GetAnswerResearchDate(int _clientId, int _researchId, int _projectid)
        {
            // top 1 combined with order by caanswerdate desc picks the latest date; with rows
            // dated on two different days the later day is returned.
            string strSql = @"select top 1 caanswerdate from saClientAnswer where clientid=@clientid and researchid=@researchid
                         and projectid=@projectid 
                         order by caanswerdate desc
                         ";
            SqlCommand p = new SqlCommand();
            p.CommandType = System.Data.CommandType.Text;
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@clientId", _clientId));
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@researchID", _researchId));
            p.Parameters.Add(new System.Data.SqlClient.SqlParameter("@projectid", _projectid));
            p.CommandText = strSql;
            // The query selects a single column, so row 0, column 0 of the first table is the
            // date.
            DataTable dt = DataRepository.Provider.ExecuteDataSet(p).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return (DateTime)(dt.Rows[0][0]);
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Resolves in two steps, header then detail, and returns the first matching detail or
        /// null; only lst[0] is searched, so details under any further matching headers are never
        /// considered.
        /// </summary>
        public static SaClientAnswerDtl GetClientAnswer(int _clientId, int _projectId,  int _researchId,int _questionId, string _cqAnswer,int _qItemType)
        {            
            SaClientAnswerService serv = new SaClientAnswerService();
            SaClientAnswerQuery query = new SaClientAnswerQuery();
            query.AppendEquals(SaClientAnswerColumn.Clientid, _clientId.ToString());
            query.AppendEquals(SaClientAnswerColumn.Projectid, _projectId.ToString());
            query.AppendEquals(SaClientAnswerColumn.Researchid, _researchId.ToString());
            TList<SaClientAnswer> lst= serv.Find(query);
            if (lst.Count>0)
            {
                SaClientAnswerDtlService servDtl = new SaClientAnswerDtlService();
                SaClientAnswerDtlQuery queryDtl = new SaClientAnswerDtlQuery();                
                // Caid ties the detail query to the header found above.
                queryDtl.AppendEquals(SaClientAnswerDtlColumn.Caid, lst[0].Caid.ToString());               
                queryDtl.AppendEquals(SaClientAnswerDtlColumn.Questionid, _questionId.ToString());

                // For free-text items the choice text is stored empty and the typed text lives in
                // Cadotheroption, so the match is on an empty CadAnswer with a non-null Cadotheroption and
                // _cqAnswer is ignored.
                if (_qItemType == Convert.ToInt32(QuestionItemsSelectType.填写内容))
                {                    
                    queryDtl.AppendEquals(SaClientAnswerDtlColumn.CadAnswer, "");
                    queryDtl.AppendIsNotNull(SaClientAnswerDtlColumn.Cadotheroption);
                }
                else {
                    // For choice items the stored CadAnswer must equal _cqAnswer exactly.
                    queryDtl.AppendEquals(SaClientAnswerDtlColumn.CadAnswer, _cqAnswer);
                }
                TList<SaClientAnswerDtl> lstDtl = servDtl.Find(queryDtl);                              
                // When several details match, the first one in Find's result order is returned.
                if (lstDtl.Count>0)
                    return lstDtl[0];
                else
                    return null;

            }
            else
                return null;
        }

        /// <summary>
        /// Variant for items whose answer has two parts: both CadAnswer and Questionitemsname must match
        /// exactly.
        /// </summary>
        public static SaClientAnswerDtl GetClientAnswer(int _clientId, int _projectId, int _researchId, int _questionId, string _cqAnswer, string _cqAnswer2)
        {
            // Same header lookup as the overload above; only the detail filter differs.
            SaClientAnswerService serv = new SaClientAnswerService();
            SaClientAnswerQuery query = new SaClientAnswerQuery();
            query.AppendEquals(SaClientAnswerColumn.Clientid, _clientId.ToString());
            query.AppendEquals(SaClientAnswerColumn.Projectid, _projectId.ToString());
            query.AppendEquals(SaClientAnswerColumn.Researchid, _researchId.ToString());
            TList<SaClientAnswer> lst = serv.Find(query);
            if (lst.Count > 0)
            {
                SaClientAnswerDtlService servDtl = new SaClientAnswerDtlService();
                SaClientAnswerDtlQuery queryDtl = new SaClientAnswerDtlQuery();
                queryDtl.AppendEquals(SaClientAnswerDtlColumn.Caid, lst[0].Caid.ToString());
                queryDtl.AppendEquals(SaClientAnswerDtlColumn.Questionid, _questionId.ToString());                
                queryDtl.AppendEquals(SaClientAnswerDtlColumn.CadAnswer, _cqAnswer);
                queryDtl.AppendEquals(SaClientAnswerDtlColumn.Questionitemsname, _cqAnswer2);              
                TList<SaClientAnswerDtl> lstDtl = servDtl.Find(queryDtl);
                if (lstDtl.Count > 0)
                    return lstDtl[0];
                else
                    return null;

            }
            else
                return null;
        }
        
		///<summary>
		/// 用于获取访谈问卷的答案
		///</summary>
        public TList<SaClientAnswerDtl> GetClientAnswerList(int _clientId, int _projectId, int _researchID, int _questionId)
        {
            // Starts as an empty list, so an empty list rather than null is returned when no
            // header matches.
            TList<SaClientAnswerDtl> lstResult = new TList<SaClientAnswerDtl>();
            SaClientAnswerService serv = new SaClientAnswerService();
            SaClientAnswerQuery query = new SaClientAnswerQuery();
            query.AppendEquals(SaClientAnswerColumn.Clientid, _clientId.ToString());
            query.AppendEquals(SaClientAnswerColumn.Projectid, _projectId.ToString());
            query.AppendEquals(SaClientAnswerColumn.Researchid, _researchID.ToString());
            TList<SaClientAnswer> lst = serv.Find(query);
            if (lst.Count > 0)
            {
                SaClientAnswerDtlService servDtl = new SaClientAnswerDtlService();
                // Only Caid is used here; _questionId is not applied, so details for every
                // question under the first header are returned.
                lstResult = servDtl.GetByCaid(lst[0].Caid);                
            }
            
            return lstResult;
        }

        /// <summary>
        /// 填写问卷会退保存
        /// </summary>
        /// <param name="ca">客户访谈记录主表</param>
        /// <param name="lst">All Detials</param>
        /// <param name="toRemovelst"> Removed details</param>        
        /// <returns></returns>
        public bool SaveClientAnswer(SaClientAnswer ca, TList<SaClientAnswerDtl> lst ,TList<SaClientAnswerDtl> toRemovelst)
        {
            // The header is saved before any detail is touched, and the details below then take
            // ca.Caid as it stands after this call.
            this.Save(ca);
            SaClientAnswerDtlService servDtl = new SaClientAnswerDtlService();
            // Details the caller removed are deleted before the remaining ones are saved.
            servDtl.Delete(toRemovelst);
            foreach (SaClientAnswerDtl dtl in lst)
            {
                // Every detail in lst is given the header's Caid, including ones that were already
                // linked.
                dtl.Caid = ca.Caid;
            }
            servDtl.Save(lst);          
            // Returns true on every path that reaches the end; there is no false result.
            return true;
        }
	} // end class
} // end namespace
