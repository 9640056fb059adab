/*
 * Handles salesperson-change records for sales orders and contracts. Lookups filter records by
 * order or contract id. CanModify and CanDelete return an empty string when the action is allowed
 * and a message otherwise, and they throw if the timestamp check fails. Save runs in a
 * transaction: it writes the new salesperson to the linked contract or order, then saves the
 * record, rolling back and rethrowing on any failure. Delete applies CanDelete and then deletes in
 * its own transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services
{
	[CLSCompliant(true)]
	public class SaReSalesService : SaReSalesServiceBase
	{
		#region Constructors
		public SaReSalesService()
			: base()
		{
		}
		#endregion Constructors

        #region 过滤查询方法

        /// <summary>
        /// 销售订单业务员变动
        /// </summary>
        public TList<SaReSales> GetByOrderId(int orderId)
        {
            SaReSalesQuery q = new SaReSalesQuery();
            SaReSalesService s = new SaReSalesService();
            // The id goes in as its string form. The result holds every record whose OrderId
            // matches, and may be empty.
            q.AppendEquals(SaReSalesColumn.OrderId, orderId.ToString());
            TList<SaReSales> p = s.Find(q);
            return p;
        }

        /// <summary>
        /// 销售合同业务员变动
        /// </summary>
        public TList<SaReSales> GetByContractId(int contractId)
        {
            SaReSalesQuery q = new SaReSalesQuery();
            SaReSalesService s = new SaReSalesService();
            q.AppendEquals(SaReSalesColumn.ContractId, contractId.ToString());
            TList<SaReSales> p = s.Find(q);
            return p;
        } 
        #endregion

        #region 静态业务方法
        /// <summary>
        /// 是否可以修改
        /// </summary>
        public static string CanModify(SaReSales entity)
        {
            if (entity == null) return "业务员变更不存在";
            if (!TimeStampHelper.Check(entity)) 
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            // Only records still in the 待审 state may change, and the same rule applies to
            // deletion.
            if (entity.State != (int)ReSalesState.待审) return "业务员变更状态已变，不能修改";
            return "";
        }
        /// <summary>
        /// 是否可以删除
        /// </summary>
        public static string CanDelete(SaReSales entity)
        {
            if (entity == null) return "业务员变更不存在";
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            if (entity.State != (int)ReSalesState.待审) return "业务员变更状态已变，不能删除";
            return "";
        }
        #endregion

        public override SaReSales Save(SaReSales entity)
        {
            SaReSales re = null;
            // A null entity or a changed state yields a message here, so the call throws before
            // any transaction opens.
            string s = CanModify(entity);
            if (s != "") throw new ApplicationException(s);
            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                // A ContractId of 0 means the record belongs to an order, so the order's sale user
                // is updated instead.
                if (entity.ContractId != 0)
                {
                    SaContractService contractService = new SaContractService();
                    SaContract contract = contractService.GetByCId(entity.ContractId);
                    // The contract stores the new salesperson id as a number, while the order
                    // branch stores its string form.
                    contract.COperator = entity.RsNewSalesId.Value;
                    contractService.Update(contract);
                }
                else
                {
                    SaOrdersService ordersService = new SaOrdersService();
                    SaOrders orders = ordersService.GetByOId(entity.OrderId);
                    orders.OSaleUser = entity.RsNewSalesId.ToString();
                    ordersService.Update(orders);
                }

                // The record is saved after the contract or order update in the same transaction,
                // so both commit or neither does.
                re = base.Save(entity);
                tm.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs only if the transaction is still open, and the exception then
                // reaches the caller.
                if (tm.IsOpen)
                    tm.Rollback();

                throw ex;
            }
            return re;
        }

        public bool Delete(int _oId)
        {
            // A missing id gives a null entity, which CanDelete turns into a thrown message.
            return Delete(GetByRsId(_oId));
        }

        public override bool Delete(SaReSales entity)
        {
            string s = CanDelete(entity);
            if (s != "") throw new ApplicationException(s);
            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                base.Delete(entity);
                tm.Commit();
            }
            catch (Exception ex)
            {
                if (tm.IsOpen)
                    tm.Rollback();

                throw ex;
            }
            // Success returns true; failures surface as exceptions, never as false.
            return true;
        }

	}
}
