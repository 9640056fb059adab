/*
 * Questionnaire service layer. CanModify and CanDelete return an empty string when the action is
 * allowed, or a reason otherwise. Save uses CanModify and then writes the questionnaire and its
 * questions in one deep save. Two static lookups find a research ID by project and type, and a
 * name by ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
	///<summary>
	/// 问卷设计的服务层
	///</summary>
	///
	[System.CLSCompliant(true)]
	public class SaResearchService : SaResearchServiceBase
	{
		public SaResearchService()
		{

		}

		#region 自定义方法
		/// <summary>
		/// 判断是否可以修改此问卷
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>返回空表示可修改，否则返回原因</returns>
		public static string CanModify(SaResearch entity)
		{
			if (entity == null)
				return "问卷不存在";
			return "";
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="lstDtl"></param>
		/// <returns>是否成功</returns>
		public bool Save(SaResearch entity, TList<SaResearchQuestion> lstDtl)
		{
			string reason = CanModify(entity);
			// A null entity yields a non-empty reason, so the call fails before anything is
			// written.
			if (reason != "") throw new ApplicationException(reason);
			foreach (SaResearchQuestion bo in lstDtl)
			{
				// Each question is added to the entity's child collection, so DeepSave with
				// IncludeChildren persists it along with the parent.
				entity.SaResearchQuestionCollection.Add(bo);
			}

			return DataRepository.Provider.SaResearchProvider.DeepSave(
				entity,
				DeepSaveType.IncludeChildren,
				typeof(TList<SaResearchQuestion>));
		}




		/// <summary>
		/// 判断是否可以删除此问卷
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>返回空表示可删除，否则返回原因</returns>
		public static string CanDelete(SaResearch entity)
		{
			if (entity == null)
				return "问卷不存在";

			SaResearchQuestionService qstSvr = new SaResearchQuestionService();
			TList<SaResearchQuestion> lstQst = qstSvr.GetByResearchId(entity.RId);
			// Even one existing question blocks deletion.
			if (lstQst.Count > 0)
			{
				return "问卷中已有内容，不能删除";
			}

			return "";
		}
		/// <summary>
		/// 删除一个调查问卷
		/// </summary>
		/// <param name="_rID"></param>
		/// <returns></returns>
		public override bool Delete(int _rID)
		{
			// The record is loaded first, then passed to the entity overload; a missing ID passes
			// null on.
			return this.Delete(GetByRId(_rID));
		}
		#endregion

		#region 2009-08-24 增加 客户调查
		/// <summary>
		/// 通过研究类型获取研究的ID
		/// </summary>
		/// <param name="researchType"></param>
		/// <returns></returns>
		public static int GetResearchByType(int researchType, int projectID)
		{
			string sqlCmd = "";
			sqlCmd = "select rID from saresearch where ProjectID=@projectID and  rResearchType=@researchType";

			SqlCommand spCmd = new SqlCommand();

			spCmd.CommandType = CommandType.Text;
			spCmd.Parameters.Add(new SqlParameter("@projectID", projectID));
			spCmd.Parameters.Add(new SqlParameter("@researchType", researchType));
			spCmd.CommandText = sqlCmd;

			DataTable dt = (DataRepository.Provider.ExecuteDataSet(spCmd)).Tables[0];

			// Only the first row's rID is used. With projectID 5 and type 2 and no matching row,
			// the result is 0.
			if (dt.Rows.Count > 0)
				return (int)dt.Rows[0][0];
			else
				return 0;
		}
		/// <summary>
		/// 更具ID获取研Name
		/// </summary>
		/// <param name="researchId"></param>
		/// <returns></returns>
		public static string GetResearchName(int researchId)
		{
			SaResearchService bll = new SaResearchService();
			SaResearch model = bll.GetByRId(researchId);
			if (model != null)
			{
				return model.RName.ToString();
			}
			else
			{
				// A missing record gives an empty string rather than null.
				return "";
			}
		}
		#endregion
	}

}
