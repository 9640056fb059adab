/*
 * Returns the Material enum name of a material's flow state for a contract. It matches MfId
 * against the MaterialFlowId of the newest SaMaterial row with that name and contract, then runs
 * the query through the inherited Find.
 */
using System;
using System.Web;
using System.Data.SqlClient;

using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{	
	[System.CLSCompliant(true)]
	public class SaMaterialFlowService : SaMaterialFlowServiceBase
	{
		#region 扩展 --- 自定义 --- 增删改查方法
        /// <summary>
        /// 获取材料状态
        /// </summary>
        /// <param name="mMaterialName">材料名称(编码)</param>
        /// <param name="contractID">合同ID</param>
        /// <returns>材料状态</returns>
        public string GetMaterialState(string mMaterialName, int contractID)
        {
            TList<SaMaterialFlow> materialFlow = null;
            SaMaterialFlowQuery materialFlowSql = new SaMaterialFlowQuery();
            // A null name becomes empty, and single quotes are doubled so the name stays inside
            // the SQL string literal.
            string safeMaterialName = (mMaterialName ?? string.Empty).Replace("'", "''");
            // top 1 with order by mid desc picks only the highest-mid material row.
            materialFlowSql.AppendInQuery(SaMaterialFlowColumn.MfId, @"select top 1 MaterialFlowId from SaMaterial where mMaterialName='" + safeMaterialName + "' and contractId=" + contractID+" order by mid desc");
            materialFlow = Find(materialFlowSql);
            // With no match, the result falls back to the name of enum value 0.
            if (materialFlow.Count > 0)
                return Enum.GetName(typeof(Material), materialFlow[0].State);
            else
                return Enum.GetName(typeof(Material), 0);            
        }
		#endregion
	}
}
