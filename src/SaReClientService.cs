/*
 * Queries, saves and deletes client-change records, with business checks on top of the generated
 * base service. The lookup methods build an exact-match query on one column and pass it to Find.
 * Save and Delete call the static CanModify and CanDelete checks first and turn any non-empty
 * reason into an ApplicationException. Other classes can also call those checks directly. Delete
 * then removes the record inside a transaction.
 */
using System;
using System.Data.SqlClient;

using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
	/// <summary>
	/// 客户变更服务类
	/// </summary>
	[CLSCompliant(true)]
	public class SaReClientService : SaReClientServiceBase
{	
        public SaReClientService()
        {
        }

        /// <summary>
        /// 根据订单ID查找客户变更列表
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <returns>客户变更列表</returns>
        public QuariDex.Entities.TList<SaReClient> GetByOrderId(int orderId)
        {
            // The id is matched as text, so order 42 becomes the equality condition OrderId =
            // "42"; Find returns every matching record.
            SaReClientQuery query = new SaReClientQuery();
            SaReClientService service = new SaReClientService();

            query.AppendEquals(SaReClientColumn.OrderId, orderId.ToString());
            QuariDex.Entities.TList<SaReClient> lists = service.Find(query);
            return lists;
        }


        /// <summary>
        /// 根据合同ID查找客户变更列表
        /// </summary>
        /// <param name="contractId">合同ID</param>
        /// <returns>客户变更列表</returns>
        public QuariDex.Entities.TList<SaReClient> GetByContractd(int contractId)
        {
            SaReClientQuery query = new SaReClientQuery();
            SaReClientService service = new SaReClientService();

            // Same pattern as GetByOrderId, filtered on ContractId instead.
            query.AppendEquals(SaReClientColumn.ContractId, contractId.ToString());
            QuariDex.Entities.TList<SaReClient> lists = service.Find(query);
            return lists;
        }


        #region 修改、删除的静态方法，方便其他业务处理类调用，供本列表窗体调用时可做修改、删除前的检查

        /// <summary>
        /// 修改实体时，检查实体的有关条件是否成立，不成立返回错误原因
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>返回为空字符串表示检查通过，否则为错误原因</returns>
        public static string CanModify(SaReClient entity)
        {
            // An empty string means the check passed, so callers compare the result with "".
            if (entity == null)
                return "客户变更不存在";
            // A failed timestamp check throws instead of returning a reason, so a record changed
            // elsewhere aborts the caller outright.
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            // Only records still in ReClientState.待审 may be modified.
            if (entity.State != (int)ReClientState.待审)
                return "客户变更状态已变，不能修改";
            return "";
        }

        /// <summary>
        /// 删除客户变更记录的条件检查
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>返回为空字符串表示检查通过，否则为错误原因</returns>
        public static string CanDelete(SaReClient entity)
        {
            if (entity == null)
                return "客户变更不存在";
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            // Deletion is allowed in two states, 待审 and 作废, one more than modification allows.
            if (entity.State != (int)ReClientState.待审 && entity.State != (int)ReClientState.作废)
                return "客户变更状态已变，不能删除";
            return "";
        }

        #endregion

        /// <summary>
        /// 保存客户变更基本信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>返回保存的对象</returns>
        public override SaReClient Save(SaReClient entity)
        {
            // Because of this check a null entity never reaches base.Save; it becomes an
            // ApplicationException with the "not found" reason.
            string rs = CanModify(entity);
            if (rs != "")
                throw new ApplicationException(rs);
            return base.Save(entity);
        }

        #region Delete

        /// <summary>
        /// 客户变更记录的删除(根据ID删除记录)
        /// </summary>
        /// <param name="_oId"></param>
        /// <returns></returns>
        public bool Delete(int _oId)
        {
            // If the lookup yields null, CanDelete's null check makes this call throw rather than
            // return false.
            return this.Delete(this.GetByRcId(_oId));
        }

        /// <summary>
        /// 客户变更记录的删除，在事务中执行
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool Delete(SaReClient entity)
        {
            string rs = CanDelete(entity);
            if (rs != "")
                throw new ApplicationException(rs);

            // The transaction is opened only after the checks pass, so a rejected delete never
            // starts one.
            TransactionManager t = ConnectionScope.CreateTransaction();
            try
            {
                base.Delete(entity);
                t.Commit();
            }
            catch (Exception ex)
            {
                // The rollback runs only if the transaction is still open, and the exception is
                // rethrown; true is returned only after a commit.
                if (t.IsOpen)
                    t.Rollback();
                throw ex;
            }
            return true;
        }
        #endregion
    }
}
