/*
 * Queries and maintains question option records. It fetches a question's options ordered by sort
 * id, optionally narrowed to a set of projects. It works out the next sort id for a new option,
 * for the whole question or for one dimension, and looks up an option's name. It also checks with
 * raw SQL whether a question already has options in a dimension. Most lookups build a column query
 * and pass it, with an order-by string, to Find on a new service instance. Deletion first runs
 * CanDelete, which checks that the option and its parent question exist, and only then removes the
 * row through the repository provider.
 */
#region using

using System;
using System.Data.SqlClient;
using System.Data;


using QuariDex.Data.Bases;
using QuariDex.Data;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// 服务端业务逻辑控制器类
	/// </summary>
	[CLSCompliant(true)]
	public class SaQuestionItemsService : SaQuestionItemsServiceBase
	{
        public SaQuestionItemsService()
        {
 
        }

        /// <summary>
        /// 根据问题ID和SORT排序
        /// </summary>
        /// <param name="_questionId">问题ID</param>
        /// <param name="_sortDirection">排序方式 ASC / DESC</param>
        /// <returns>问题选项集合</returns>
        public TList<SaQuestionItems> GetByQuestionIdSort(int _questionId,string _sortDirection)
        {
            SaQuestionItemsService service = new SaQuestionItemsService();
            SaQuestionItemsQuery query=new SaQuestionItemsQuery();
            query.AppendEquals(SaQuestionItemsColumn.QuestionId,_questionId.ToString());
            // Only ASC or DESC is added to the order clause, and anything else is cleared. For
            // example, " desc " becomes "DESC" and gives "QiSortId DESC", while null or "up" gives
            // plain "QiSortId".
            string direction = (_sortDirection ?? "").Trim().ToUpperInvariant();
            if (direction != "ASC" && direction != "DESC") direction = "";
            TList<SaQuestionItems> list = service.Find(query,SaQuestionItemsColumn.QiSortId.ToString()+ (direction == "" ? "" : " " + direction));
            return list;
        }

        public static TList<SaQuestionItems> GetProjectQuestionItem(int _questionId, string[] _projectId)
        {
            SaQuestionItemsService service = new SaQuestionItemsService();
            SaQuestionItemsQuery query = new SaQuestionItemsQuery();
            query.AppendEquals(SaQuestionItemsColumn.QuestionId, _questionId.ToString());
            // An option matches only if its project ID is one of the given values. The order is by
            // QiSortId with no explicit direction.
            query.AppendIn(SaQuestionItemsColumn.ProjectId, _projectId);
            TList<SaQuestionItems> list = service.Find(query, SaQuestionItemsColumn.QiSortId.ToString());
            return list;
        }

        /// <summary>
        /// 取得选项顺序最大值
        /// </summary>
        /// <param name="_questionId">问题ID</param>
        /// <returns>最大值</returns>
        public int GetQuestionItemMaxSortID(int _questionId)
        {
            SaQuestionItemsService service = new SaQuestionItemsService();
            SaQuestionItemsQuery query = new SaQuestionItemsQuery();
            query.AppendEquals(SaQuestionItemsColumn.QuestionId, _questionId.ToString());
            // Sorting descending puts the highest sort id first, so the first row alone decides
            // the result.
            TList<SaQuestionItems> list = service.Find(query, SaQuestionItemsColumn.QiSortId.ToString()+" DESC");
            if (list.Count > 0)
            {
                // Returns one more than the current highest, not the highest itself: options with
                // sort ids 1, 3 and 7 give 8.
                return list[0].QiSortId+1;
            }
            else
            {
                // A question with no options starts numbering at 1.
                return 1;
            }
        }



        /// <summary>
        /// 取得选项顺序最大值
        /// </summary>
        /// <param name="_questionId">问题ID</param>
        /// <returns>最大值</returns>
        public int GetQuestionItemMaxSortID(int _questionId,int _qDimensionNum)
        {
            SaQuestionItemsService service = new SaQuestionItemsService();
            SaQuestionItemsQuery query = new SaQuestionItemsQuery();
            query.AppendEquals(SaQuestionItemsColumn.QuestionId, _questionId.ToString());
            // Works like the single-argument overload but only counts rows in one dimension of the
            // question, so each dimension numbers its options separately.
            query.AppendEquals(SaQuestionItemsColumn.QDimensionNum,_qDimensionNum.ToString());
            TList<SaQuestionItems> list = service.Find(query, SaQuestionItemsColumn.QiSortId.ToString() + " DESC");
            if (list.Count > 0)
            {
                return list[0].QiSortId + 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// 根据项目ID获取 项目名称
        /// </summary>
        /// <param name="_itemId">项目ID</param>
        /// <returns>项目名称</returns>
        public string GetQuestionItemName(int _itemId)
        {
            SaQuestionItemsService service = new SaQuestionItemsService();
            SaQuestionItems entity = service.GetByQiId(_itemId);
            // An option that isn't found gives an empty string, not null.
            if(entity!=null)
            {
                return entity.QiName.ToString();
            }
            else
            { 
                return "";
            }
        }

        /// <summary>
        /// 检查问题是否已经存在有该维度的数据
        /// </summary>
        /// <param name="questionId">问题ID</param>
        /// <param name="qDimensionNum">问题维度</param>
        /// <returns>是否存在</returns>
        public static bool CheckDimensionDataExists(int questionId, int qDimensionNum)
        {
            // The query returns the constant 1 for the first matching row, so only whether a row
            // exists matters, not its contents.
            string sql = @" select top 1 1 from saquestionitems where questionId=@questionId and qDimensionNum=@qDimensionNum
        ";


            SqlCommand command = new SqlCommand();
            command.CommandType = CommandType.Text;
            command.Parameters.Add(new SqlParameter("@questionId",questionId));
            command.Parameters.Add(new SqlParameter("@qDimensionNum", qDimensionNum));


            command.CommandText = sql ;

            object val = DataRepository.Provider.ExecuteScalar(command);
            // A null scalar means no row matched, and any returned value counts as existing data.
            if (val == null) return false;
            else return true;
        }

        /// <summary>
        /// 返回该选项对象是否可以删除 返回空字符串,可以删除
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>空字符串,可以删除</returns>
        public static string CanDelete(SaQuestionItems entity)
        {
            // Returns an empty string when deletion may go ahead; any other value is the reason it
            // may not. A null option is reported as missing instead of throwing.
            if (entity == null) return "选项不存在";

            SaQuestionService service = new SaQuestionService();
			// The option's QuestionId is converted to int to load the parent question. If that
			// question no longer exists, deletion is refused.
			SaQuestion qEntity= service.GetByQId( Convert.ToInt32(	entity.QuestionId));
			if(qEntity==null)
			{
				return "问题已不存在，可能已删除";
			}

            return "" ;
        }

        /// <summary>
        /// 删除
        /// <para>提示：删除时，可以使用事务来保证数据的完整性。</para>
        /// </summary>
        /// <param name="entity">要删除的实体对象</param>		
        /// <returns>成功返回true，否则返回false</returns>
        public override bool Delete(SaQuestionItems entity)
        {
            // A non-empty message from CanDelete stops the delete with an ApplicationException
            // carrying that message, so nothing is removed.
            string  message = CanDelete(entity );
            if( message!="") 			throw new ApplicationException(message);

            

            try
            {
                DataRepository.SaQuestionItemsProvider.Delete(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // True is returned whenever the provider call does not throw; the provider's own
            // result is not checked.
            return true;

        }
	}
}
