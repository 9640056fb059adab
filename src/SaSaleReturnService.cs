using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Data.SqlClient;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Data.SqlClient;

namespace QuariDex.Services
{
	///<summary>
	///	SaSaleReturnService
	///</summary>
	[CLSCompliant(true)]
	public class SaSaleReturnService   : SaSaleReturnServiceBase
	{
		public SaSaleReturnService()  {}
        /// <summary>
        /// Returns every return order for the contract, or an empty list when none match.
        /// </summary>
        public TList<SaSaleReturn> GetByContractId(int _contractId)
        {

            // A new service instance runs the query instead of this one.
            var service = new SaSaleReturnService();
            var querys = new SaSaleReturnQuery();
            querys.AppendEquals(SaSaleReturnColumn.ContractId, _contractId.ToString());

            var list = service.Find(querys);
            return list;
        }

        /// <summary>
        /// 根据售后服务单ID返回售后服务单未审核的实体，不存在则返回NULL
        /// </summary>
        /// <param name="srId">服务单ID</param>
        /// <returns>sareturn实体</returns>
        public static SaSaleReturn GetCurrentSaleReturn(int srId)
        {
            SaSaleReturnQuery sqQuery = new SaSaleReturnQuery();
            SaSaleReturnService sqService = new SaSaleReturnService();
            sqQuery.AppendEquals(SaSaleReturnColumn.SrId, srId.ToString());
            // Any State other than 3 counts as not yet approved, so the returned order is
            // always one still open to change.
            sqQuery.AppendNotEquals(SaSaleReturnColumn.State, 3.ToString());
            TList<SaSaleReturn> list = sqService.Find(sqQuery);
            // Only the first match is returned; a second row with the same SrId and a State
            // other than 3 would be silently ignored.
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
    }
}
