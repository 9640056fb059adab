/*
 * Holds the service logic for payment headers and their detail lines. It covers lookups that build
 * bill numbers, item names and contract codes, SQL totals of paid and transferred amounts, and the
 * checked Save, Delete, BlankOut and CancelCheck operations. Save and Delete first run CanModify
 * or CanDelete for state and timestamp. They then total, for each pay plan, what other payments
 * have paid against it. Inside one transaction they rewrite each plan's PpPayedAmount through
 * UpdatePayPlanAfterSave before writing the payment. BlankOut works on a TransactionManager passed
 * in by the caller and does not commit it.
 */
#region using

using System;
using System.Data;
using System.Data.SqlClient;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// Represents the DataRepository.SaPaymentService class that is used
	/// to provide the business Service for 'SaPayment' table.
	/// </summary>
	[CLSCompliant(true)]
	public class SaPaymentService : SaPaymentServiceBase
	{	
		#region Constructors
        public SaPaymentService()
        {
            
        }
		#endregion
        /// <summary>
        /// Joins the non-empty PdBillNo of the payment's detail lines with commas, in the order
        /// GetByPaymentId returns them. For example, lines with "A", "" and "B" give "A,B". No
        /// lines, or only empty bill numbers, give "".
        /// </summary>
        public static string GetBillNoByPayment(int pId)
        {
            string billNo = "";
            SaPaymentDtlService pdService = new SaPaymentDtlService();
            TList<SaPaymentDtl> lstPaymentDtl = pdService.GetByPaymentId(pId);
            foreach (SaPaymentDtl dtl in lstPaymentDtl)
            {
                if (!string.IsNullOrEmpty(dtl.PdBillNo))
                {
                    // The comma goes in only before the second and later numbers, so the result
                    // never starts with a separator.
                    if (!string.IsNullOrEmpty(billNo)) billNo += ",";
                    billNo += dtl.PdBillNo;
                }

            }
            return billNo;
        }

        /// <summary>
        /// 获取某业务的收款信息
        /// </summary>
        /// <param name="businessType"></param>
        /// <param name="formId"></param> 
        /// <returns></returns>
        public DataTable GetBusinessFormPayment(int businessType, int formId)
        {
            // The {0} placeholder gets the filter chosen below. Each result row is one payment
            // with its detail amounts summed over the lines tied to the given order or contract.
            string sql = @" select pmd.paymentid,pm.pdate,pm.pOperatorid,pm.state,sum(pmd.pdamount) as pdamount
                    from sapayment pm
                    inner join sapaymentdtl pmd on pmd.paymentid=pm.pid
                    inner join sapayplan pp on pp.ppid=pmd.payplanid
                    where {0}
                    group by pmd.paymentid,pm.pdate,pm.pOperatorid,pm.state
                    order by pm.state,pm.pdate desc
                ";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            // A businessType equal to ClientSaleState.预约 filters pay plans by order id, and any
            // larger value filters by contract id. The two conditions exclude each other, so
            // Format runs at most once.
            if (businessType == (int)ClientSaleState.预约) {
                sql = string.Format(sql, " pp.ordersid=@ordersId");
                cmd.Parameters.Add(new SqlParameter("@ordersId", formId));
            }
            if (businessType > (int)ClientSaleState.预约)
            {
                sql = string.Format(sql, " pp.contractId=@contractId"); 
                cmd.Parameters.Add(new SqlParameter("@contractId", formId));
            }
            cmd.CommandText = sql;
            // Only the first table of the returned DataSet is used.
            DataTable table = DataRepository.Provider.ExecuteDataSet(cmd).Tables[0];
            return table;
        }

        public static decimal GetPaymentAmountByPayPlanId(int payPlanId)
        {
            return GetPaymentAmountByPayPlanId(payPlanId, 0);
        }

        /// <summary>
        /// Sums PdAmount over all detail lines of payPlanId whose payment header State is not 3.
        /// One payment can be left out of the sum. Save, Delete and BlankOut pass the current PId,
        /// so the result is what other payments have already put against the plan.
        /// </summary>
        public static decimal GetPaymentAmountByPayPlanId(int payPlanId, int exceptPaymentId)
        {
            string sql = @"
select sum(isnull(b.pdAmount, 0))
  from SaPayment a, SaPaymentDtl b
 where b.payPlanId = @payPlanId
   and a.pid = b.paymentId
   and a.State <> 3
        ";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@payPlanId", payPlanId));
            // Passing 0 means no payment is left out.
            if (exceptPaymentId != 0)
            {
                sql += " and paymentId <> @paymentId";
                cmd.Parameters.Add(new SqlParameter("@paymentId", exceptPaymentId));
            }
            cmd.CommandText = sql;
            object value = DataRepository.Provider.ExecuteScalar(cmd);
            // SUM over no matching rows returns NULL, which becomes 0 here.
            if (value == null || value == DBNull.Value) return 0;
            return (decimal)value;
        }

        /// <summary>
        /// A positive payPlanId returns the plan's PpPayMode. Otherwise a positive helpPayTypeId
        /// returns the help pay-type name, and anything else returns "". A positive payPlanId with
        /// no matching plan returns "" without falling back to helpPayTypeId.
        /// </summary>
        public static string GetPaymentDtlItemName(int payPlanId, int helpPayTypeId)
        {
            if (payPlanId > 0)
            {
                SaPayPlanService service = new SaPayPlanService();
                SaPayPlan entity = service.GetByPpId(payPlanId);
                if (entity != null) return entity.PpPayMode;
            }
            else
            {
                if (helpPayTypeId > 0) return SaHelpPayTypeService.GetHelpPayTypeName(helpPayTypeId);
            }
            return "";
        }

        /// <summary>
        /// The contract id takes precedence: the orders id is looked at only when contractId is not
        /// positive. A positive contractId with no matching contract returns "" and does not try
        /// the order.
        /// </summary>
        public static string GetPaymentDtlContractCode(int contractId, int ordersId)
        {
            if (contractId > 0)
            {
                SaContractService service = new SaContractService();
                SaContract entity = service.GetByCId(contractId);
                if (entity != null)
                {
                    // Contracts of type ContractType.合同 show CCode, and every other type shows
                    // COrderCode.
                    if (entity.CContractType == (int)ContractType.合同)//1销售合同
                    {
                        return entity.CCode;
                    }
                    else
                    {
                        return entity.COrderCode;
                    }
                }
            }
            else if (ordersId > 0)
            {
                SaOrdersService service = new SaOrdersService();
                SaOrders entity = service.GetByOId(ordersId);
                if (entity != null) return entity.OCode;
            }
            return "";
        }

        /// <summary>
        /// 获取转款金额合计（付款金额是负数，返回为正）
        /// </summary>
        /// <param name="paymentDtlId"></param>
        /// <returns></returns>
        private static decimal GetZhuanOutAmountByPaymentDtl(int paymentDtlId)
        {
            return GetZhuanOutAmountByPaymentDtl(paymentDtlId, 0);
        }
        /// <summary>
        /// Sums the amounts of detail lines whose pdZhuanPaymentDtlId points at paymentDtlId,
        /// leaving out headers in State 3 and the line exceptPaymentDtlID. The sum is negated to
        /// return a positive figure. For example, linked lines of -30 and -20 give 50.
        /// </summary>
        private static decimal GetZhuanOutAmountByPaymentDtl(int paymentDtlId, int exceptPaymentDtlID)
        {
            // A paymentDtlId of 0 returns 0 without querying.
            if (paymentDtlId != 0)
            {
                string sql = @"
select sum(isnull(b.pdAmount, 0))
  from SaPayment a
     , SaPaymentDtl b
 where a.pId = b.paymentId
   and a.State <> 3
";
                sql += string.Format(" and b.pdZhuanPaymentDtlId = {0}", paymentDtlId);
                // With the default exceptPaymentDtlID of 0, the clause leaves out only a line
                // whose pdId is 0.
                sql += string.Format(" and b.pdId <> {0}", exceptPaymentDtlID);
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                object value = DataRepository.Provider.ExecuteScalar(cmd);
                if (value != null && value != DBNull.Value) return -(decimal)value;
            }
            return 0;
        }

        public static decimal GetZhuanRemainAmountByShou(int paymentDtlId)
        {
            return GetZhuanRemainAmountByShou(paymentDtlId, 0);
        }

        /// <summary>
        /// Remaining equals the line's PdAmount minus the amount already drawn from it by other
        /// lines. For example, PdAmount 100 with 50 drawn gives 50. A missing line gives 0.
        /// </summary>
        public static decimal GetZhuanRemainAmountByShou(int paymentDtlId, int exceptPaymentDtlID)
        {
            SaPaymentDtlService payDtlService = new SaPaymentDtlService();
            SaPaymentDtl dtl = payDtlService.GetByPdId(paymentDtlId);
            if (dtl != null)
            {
                decimal zhuan = GetZhuanOutAmountByPaymentDtl(paymentDtlId, exceptPaymentDtlID);
                decimal remain = dtl.PdAmount - zhuan;
                return remain;
            }
            else return 0;
        }

        /// <summary>
        /// Only plans with a negative PpPrice yield a remainder, computed as -(PpPrice -
        /// PpPayedAmount). For example, PpPrice -100 and PpPayedAmount -40 give 60. A missing plan
        /// or a non-negative price gives 0.
        /// </summary>
        private static decimal GetZhuanRemainAmountByPlan(int payPlanId)
        { 
            SaPayPlanService planService = new SaPayPlanService();
            SaPayPlan plan = planService.GetByPpId(payPlanId);
            if (plan != null)
            {
                if (plan.PpPrice < 0) return -(plan.PpPrice-plan.PpPayedAmount);
            }
            return 0;
        }

        public static decimal GetZhuanRemainAmountByZhuan(int paymentDtlId)
        { 
            SaPaymentDtlService payDtlService = new SaPaymentDtlService();
            SaPaymentDtl dtl = payDtlService.GetByPdId(paymentDtlId);
            if (dtl != null) return GetZhuanRemainAmountByZhuan(dtl);
            else return 0;
        }

        /// <summary>
        /// The base remainder comes from the line's pay plan if it has one, otherwise from the
        /// source line it draws from through PdZhuanPaymentDtlId.
        /// </summary>
        public static decimal GetZhuanRemainAmountByZhuan(SaPaymentDtl dtl)
        {
            decimal remain = 0;
            if (dtl.PayPlanId != 0) //对应计划
            {
                remain = GetZhuanRemainAmountByPlan(dtl.PayPlanId);
            }
            else
            {
                remain = GetZhuanRemainAmountByShou(dtl.PdZhuanPaymentDtlId);
            }
            // The stored copy of the same line is reloaded and its amount is subtracted, which
            // adds it back because it is negative. This keeps an edited line from being counted
            // against itself. For example, a plan remainder of 60 and a stored line of -20 give 80
            // available. When no stored copy exists, nothing is added.
            SaPaymentDtlService payDtlService = new SaPaymentDtlService();
            SaPaymentDtl curDtl = payDtlService.GetByPdId(dtl.PdId);
            if (curDtl != null) remain += -curDtl.PdAmount;
            return remain;
        }

        /// <summary>
		/// 修改校验，返回空串表示可以修改
		/// </summary>
        public static string CanModify(SaPayment entity)
        {
            // An empty string means the payment may be changed. The checks run in this order:
            // existence, State must be CheckState.待审, then the timestamp check, which queries the
            // database.
            if (entity == null) return "收款不存在";
            if (entity.State != (int)CheckState.待审) return "收款状态已变，不能修改";
            if (!TimeStampHelper.Check(entity)) return TimeStampHelper.MsgTimeStampChanged;
            return "";
		}

        /// <summary>
        /// Sets the plan's PpPayedAmount to the full total given, after range checks that depend on
        /// the sign of PpPrice. Positive plans accept totals from 0 to PpPrice, and negative plans
        /// accept totals from PpPrice to 0. For example, with PpPrice 100, 120 throws, -10 throws
        /// (the message depends on pPaymentType), and 80 is saved.
        /// </summary>
        private static void UpdatePayPlanAfterSave(TransactionManager tm, int pPaymentType, int payPlanId, decimal paymentAmount, bool isDelete)
        {
            SaPayPlanService service = new SaPayPlanService();
            SaPayPlan entity = service.GetByPpId(payPlanId);
            if (entity == null) throw new ApplicationException("收款计划不存在，不能收/退款");
            // The state check is skipped when isDelete is true, so deleting or voiding still
            // rewrites plans that are no longer Normal.
            if (!isDelete)//删除不用检查状态
            {
                if (entity.State != (int)PayPlanState.Normal) throw new ApplicationException("收款计划状态已变，不能收/退款");
            }
            if (entity.PpPrice > 0)
            {
                if (paymentAmount > entity.PpPrice) throw new ApplicationException("收款金额不能超出计划收款金额");
                if (paymentAmount < 0)
                {
                    if (pPaymentType == (int)PaymentType.退款) throw new ApplicationException("退款金额不能超出已收金额");
                    else throw new ApplicationException("已发生后续退款，收款金额不能低于已退金额");
                }
            }
            else
            {
                // Equivalent to paymentAmount < PpPrice: the total may not go below the negative
                // plan price.
                if (-paymentAmount > -entity.PpPrice) throw new ApplicationException("退款金额不能超出计划退款金额");
                if (paymentAmount > 0) throw new ApplicationException("退款计划不能做收款");
            }
            // The amount is assigned, not added, so callers must pass other payments' amounts plus
            // this payment's amount.
            entity.PpPayedAmount = paymentAmount;
            DataRepository.Provider.SaPayPlanProvider.Save(tm, entity);

            //同步更新订单的已付定金
            string sql = @"
	            update saorders 
	            set oPayEarnest=pp.ppPayedAmount
	            from SaOrders o 
	            join SaPayPlan pp on pp.OrdersID=o.oID and pp.ppDCType=0 
	            where pp.ppid=@pID	
                ";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@pID", payPlanId));
            cmd.CommandText = sql;
            // After the plan is saved through tm, this copies ppPayedAmount into oPayEarnest of
            // the linked order, only for a plan whose ppDCType is 0. ExecuteScalar only runs the
            // update on the same transaction.
            DataRepository.Provider.ExecuteScalar(tm, cmd);
        }

        /// <summary>
        /// Checks the header and its lines, normalizes signs by payment type, and recalculates
        /// every affected pay plan. It then saves the plans, the header and the lines, committing
        /// only when all of them succeed.
        /// </summary>
        public SaPayment Save(SaPayment entity, TList<SaPaymentDtl> lstDtl)
        {
            int pPaymentType = entity.PPaymentType;
            string msg = CanModify(entity);
            if (msg != "") throw new ApplicationException(msg);
            // Each removed line must also pass the external CanDelete check by table name and id.
            foreach (SaPaymentDtl dtl in lstDtl.DeletedItems)
            {
                msg = UFIDA.DataDict.CanDelete(dtl.TableName, dtl.PdId.ToString());
                if (msg != "") throw new ApplicationException(msg);
            }

            // Refund amounts are forced negative and the DC type is set to 贷, whatever sign was
            // entered. For example, 50 or -50 both become -50.
            if (pPaymentType == (int)PaymentType.退款)
            {
                foreach (SaPaymentDtl dtl in lstDtl)
                {
                    dtl.PdCash = -Math.Abs(dtl.PdCash);
                    dtl.PdAmount = -Math.Abs(dtl.PdAmount);
                    dtl.PdDcType = (int)DCType.贷; 
                }
                entity.PCash = -Math.Abs(entity.PCash);
                entity.PAmount = -Math.Abs(entity.PAmount);
            }
            // For 转款 payments, each line whose PdPayType is 转款 may not take out more (its negated
            // PdAmount) than GetZhuanRemainAmountByZhuan reports for it.
            if (pPaymentType == (int)PaymentType.转款)
            {
                foreach (SaPaymentDtl dtl in lstDtl.FindAll(SaPaymentDtlColumn.PdPayType, (int)PaymentType.转款))
                {//验证转出金额是否超出余额
                    decimal remainAmount = GetZhuanRemainAmountByZhuan(dtl);
                    if (-dtl.PdAmount > remainAmount) throw new ApplicationException(string.Format("转出金额({0})不能超出余额({1})", -dtl.PdAmount, remainAmount));
                }
            }
            // For 收款 payments, a removed line must have nothing drawn from it, and a kept line's
            // amount must stay at least the amount drawn. For example, with 50 drawn, lowering the
            // line to 40 throws.
            if (pPaymentType == (int)PaymentType.收款)
            {
                foreach (SaPaymentDtl dtl in lstDtl.DeletedItems)
                {
                    decimal zhuanOutAmount = GetZhuanOutAmountByPaymentDtl(dtl.PdId);
                    if (zhuanOutAmount > 0) throw new ApplicationException("已发生后续转款，不能删除收款明细");
                }
                foreach (SaPaymentDtl dtl in lstDtl)
                {
                    decimal zhuanOutAmount = GetZhuanOutAmountByPaymentDtl(dtl.PdId);
                    if (zhuanOutAmount > dtl.PdAmount) throw new ApplicationException(string.Format("已发生后续转款，收款金额({1})不能低于已转金额({0})", zhuanOutAmount, dtl.PdAmount));
                }
            }

            //求本次占用的收款计划，可能是新增，也可能是修改，结果只保留一一对应的信息
            //1。找出已经存在的收款明细，加到dt中
            SaPaymentDtlService dtlService = new SaPaymentDtlService();
            // dt collects each distinct plan touched by either the stored lines or the submitted
            // lines. A plan dropped from the payment therefore falls back to other payments' total
            // only.
            TList<SaPaymentDtl> lstDtlOld = dtlService.GetByPaymentId(entity.PId);
            DataTable dt = new DataTable();
            dt.Columns.Add("PayPlanId", typeof(int));
            dt.Columns.Add("PaymentAmount", typeof(decimal));
            foreach (SaPaymentDtl dtl in lstDtlOld)
            {
                if (dtl.PayPlanId != 0)
                {
                    // The Select filter keeps each plan to a single row.
                    if (dt.Select(string.Format("PayPlanId = {0}", dtl.PayPlanId)).Length == 0)
                    {
                        DataRow row = dt.NewRow();
                        row["PayPlanId"] = dtl.PayPlanId;
                        row["PaymentAmount"] = 0;
                        dt.Rows.Add(row);
                    }
                }
            }
            //2。找出新加入的收款明细，加到dt中
            foreach (SaPaymentDtl dtl in lstDtl)
            {
                // Zero-amount submitted lines add no plan. Stored lines add their plan even if
                // they have since been removed.
                if (dtl.PayPlanId != 0 && dtl.PdAmount != 0) //金额为0是空明细
                {
                    if (dt.Select(string.Format("PayPlanId = {0}", dtl.PayPlanId)).Length == 0)
                    {
                        DataRow row = dt.NewRow();
                        row["PayPlanId"] = dtl.PayPlanId;
                        row["PaymentAmount"] = 0;
                        dt.Rows.Add(row);
                    }
                }
            }
            //3。求dt的合计已收金额:  当前收款明细之外+当此收款明细
            foreach (DataRow row in dt.Rows)
            {
                int payPlanId = (int)row["PayPlanId"];
                // The plan total is other payments' amount plus this payment's lines for the plan.
                // For example, others at 30 plus lines of 20 and 10 gives 60, which is passed to
                // UpdatePayPlanAfterSave.
                decimal paymentAmount = GetPaymentAmountByPayPlanId(payPlanId, entity.PId); //当前收款明细之外
                decimal total = 0; //当此收款明细
                foreach (SaPaymentDtl dtl in lstDtl.FindAll(SaPaymentDtlColumn.PayPlanId, payPlanId))
                {
                    total += dtl.PdAmount;
                }
                paymentAmount += total;
                row["PaymentAmount"] = paymentAmount;
            }
            //4。保存记录：先更新收款计划，以便收款金额超出计划限制时抛出异常，再保存收款
            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    int payPlanId = (int)row["PayPlanId"];
                    decimal paymentAmount = (decimal)row["PaymentAmount"];
                    UpdatePayPlanAfterSave(tm, entity.PPaymentType, payPlanId, paymentAmount, false);
                }
                // This calls the inherited single-entity Save. The header has to be saved before
                // the lines because the lines take its PId below.
                entity = this.Save(entity);
                // Walks backward so that removing an item does not skip the one after it.
                for (int i = lstDtl.Count - 1; i >= 0; i--)//删除空明细
                {
                    if (lstDtl[i].PdAmount == 0) lstDtl.Remove(lstDtl[i]);//为0是空明细，新增时加入，页面不显示删除掉，修改删除空明细
                }
                foreach (SaPaymentDtl dtl in lstDtl)
                {
                    // New lines get the header id only now, after the header save has assigned it.
                    dtl.PaymentId = entity.PId;
                }
                dtlService.Save(lstDtl);
                tm.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only if the transaction is still open, then rethrows to the caller.
                if (tm.IsOpen) tm.Rollback();
                throw ex;
            }
            return entity;
        }
        
        /// <summary>
        /// 删除校验
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanDelete(SaPayment entity)
        {
            // Unlike CanModify, the timestamp is checked before the state, and the state must be
            // CheckState.作废.
            if (entity == null) return "收款不存在";
            if (!TimeStampHelper.Check(entity)) return TimeStampHelper.MsgTimeStampChanged;
            if (entity.State != (int)CheckState.作废) return "收款状态已变，不能删除";
            return "";

        }
        
        /// <summary>
        /// 按编号删除收款
        /// </summary>
        /// <param name="_pId"></param>
        /// <returns></returns>
        public bool Delete(int _pId)
        {
            // A missing id gives a null entity, so CanDelete returns a message and Delete throws.
            return Delete(GetByPId(_pId));
        }
        public override bool Delete(SaPayment entity)
        {
            string msg = CanDelete(entity);
            if (msg != "") throw new ApplicationException(msg);
            msg = UFIDA.DataDict.CanDelete(entity.TableName, entity.PId.ToString());
            if (msg != "") throw new ApplicationException(msg);

            SaPaymentDtlService dtlService = new SaPaymentDtlService();
            TList<SaPaymentDtl> lstDtl = dtlService.GetByPaymentId(entity.PId);
            foreach (SaPaymentDtl dtl in lstDtl)
            {
                msg = UFIDA.DataDict.CanDelete(dtl.TableName, dtl.PdId.ToString());
                if (msg != "") throw new ApplicationException(msg);
            }

            // A 收款 payment cannot be deleted once any amount has been drawn from one of its lines.
            if (entity.PPaymentType == (int)PaymentType.收款)
            {
                foreach (SaPaymentDtl dtl in lstDtl)
                {
                    decimal zhuanOutAmount = GetZhuanOutAmountByPaymentDtl(dtl.PdId);
                    if (zhuanOutAmount > 0) throw new ApplicationException(string.Format("已发生后续转款，不能删除收款"));
                }
            }
            //求本次占用的收款计划，并求出收款计划最新的已收金额
            DataTable dt = new DataTable();
            dt.Columns.Add("PayPlanId", typeof(int));
            dt.Columns.Add("PaymentAmount", typeof(decimal));
            // Builds one row per distinct plan among the payment's lines.
            foreach (SaPaymentDtl dtl in lstDtl)
            {
                if (dtl.PayPlanId != 0)
                {
                    if (dt.Select(string.Format("PayPlanId = {0}", dtl.PayPlanId)).Length == 0)
                    {
                        DataRow row = dt.NewRow();
                        row["PayPlanId"] = dtl.PayPlanId;
                        row["PaymentAmount"] = 0;
                        dt.Rows.Add(row);
                    }
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                int payPlanId = (int)row["PayPlanId"];
                // Other payments' total, leaving this payment out, becomes the plan's new paid
                // amount once this payment is gone.
                decimal paymentAmount = GetPaymentAmountByPayPlanId(payPlanId, entity.PId);
                row["PaymentAmount"] = paymentAmount;
            }
            //保存
            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                // Lines are deleted before the header. Plans are then rewritten with isDelete
                // true, which skips their state check.
                dtlService.Delete(lstDtl);
                base.Delete(entity);

                SaPayPlanService service = new SaPayPlanService();
                foreach (DataRow row in dt.Rows)
                {
                    int payPlanId = (int)row["PayPlanId"];
                    decimal paymentAmount = (decimal)row["PaymentAmount"];
                    UpdatePayPlanAfterSave(tm, entity.PPaymentType, payPlanId, paymentAmount, true);
                }

                tm.Commit();
            }
            catch (Exception ex)
            {
                if (tm.IsOpen) tm.Rollback();
                throw ex;
            }
            return true;
        }
        /// <summary>
        /// Voids a payment by blocking on transfers, transfer plans and return plans, then
        /// resetting each linked plan's paid amount to other payments' total on the caller's
        /// transaction. The header state itself is not changed here.
        /// </summary>
        public void BlankOut(SaPayment entity, TransactionManager tm)
        {
            SaPaymentDtlService dtlService = new SaPaymentDtlService();
            TList<SaPaymentDtl> lstDtl = dtlService.GetByPaymentId(entity.PId);
            if (entity.PPaymentType == (int)PaymentType.收款)
            {
                foreach (SaPaymentDtl dtl in lstDtl)
                {
                    decimal zhuanOutAmount = GetZhuanOutAmountByPaymentDtl(dtl.PdId);
                    if (zhuanOutAmount > 0) throw new ApplicationException(string.Format("已发生后续转款，不能作废收款"));
                }
                // For 收款 payments, a match from CheckZhuan also blocks the void.
                if (CheckZhuan(entity.PId))
                {
                    throw new ApplicationException("已发生转款计划，不能作废收款");
                }
            }
            // Every type except 退款 also checks for return plans.
            if (entity.PPaymentType != (int)PaymentType.退款)
            {
                if (CheckReturn(entity.PId))
                {
                    throw new ApplicationException("已发生退款计划，不能作废收款");
                }
            }
            //更新明细对应的收款计划的已收金额
            //求本次占用的收款计划，并求出收款计划最新的已收金额
            DataTable dt = new DataTable();
            dt.Columns.Add("PayPlanId", typeof(int));
            dt.Columns.Add("PaymentAmount", typeof(decimal));
            foreach (SaPaymentDtl dtl in lstDtl)
            {
                if (dtl.PayPlanId != 0)
                {
                    if (dt.Select(string.Format("PayPlanId = {0}", dtl.PayPlanId)).Length == 0)
                    {
                        DataRow row = dt.NewRow();
                        row["PayPlanId"] = dtl.PayPlanId;
                        row["PaymentAmount"] = 0;
                        dt.Rows.Add(row);
                    }
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                int payPlanId = (int)row["PayPlanId"];
                // Other payments' total, leaving this payment out, is what the plan keeps after
                // the void.
                decimal paymentAmount = GetPaymentAmountByPayPlanId(payPlanId, entity.PId);
                row["PaymentAmount"] = paymentAmount;
            }
            //保存
            SaPayPlanService service = new SaPayPlanService();
            foreach (DataRow row in dt.Rows)
            {
                int payPlanId = (int)row["PayPlanId"];
                decimal paymentAmount = (decimal)row["PaymentAmount"];
                // isDelete is true, so plans that are no longer Normal can still be reset.
                UpdatePayPlanAfterSave(tm, entity.PPaymentType, payPlanId, paymentAmount, true);
            }
        }
        public void CancelCheck(SaPayment entity, TransactionManager tm)
        {
            // Cancelling approval is blocked only when the payment already has a voucher id other
            // than 0.
            int voucherId = SaVoucherService.GetVoucherIdByPayment(entity.PId);
            if(voucherId!=0)  throw new ApplicationException("收款已生成凭证，不能弃审");
        }

        /// <summary>
        /// Returns null when the detail line does not exist. Otherwise it returns the header loaded
        /// by the line's PaymentId, which may also be null.
        /// </summary>
        public SaPayment GetPaymentByDtlId(int paymentDtlId)
        {
            SaPaymentDtlService paymentDtlService = new SaPaymentDtlService();
            SaPaymentDtl paymentDtl = paymentDtlService.GetByPdId(paymentDtlId);
            SaPayment entity = null;
            if (paymentDtl != null)
            {
                SaPaymentService paymentService = new SaPaymentService();
                entity = paymentService.GetByPId(paymentDtl.PaymentId);
            }
            return entity;
        }

        /// <summary>
        /// 订单收款单是否包含转款
        /// </summary>
        /// <param name="paymentId"></param>
        /// <returns></returns>
        public static bool CheckZhuan(int paymentId)
        {

            // Counts this payment's lines whose pay plan has state 1 and whose order has state 5.
            // Any match returns true.
            string sql = @"select count(1) from sapaymentdtl dt 
                        inner join sapayplan pp on dt.payplanId=pp.ppid and pp.state=1
                        inner join saorders o on o.oid=dt.ordersid and o.state=5
                        where dt.paymentid=@paymentid ";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@paymentid", paymentId));
            cmd.CommandText = sql;
            // count(1) comes back as an int, so the direct cast holds.
            int result = (int)DataRepository.Provider.ExecuteScalar(cmd);
            if (result > 0)
                return true;

            return false;

        }

        /// <summary>
        /// 订单收款单是否包含退款
        /// </summary>
        /// <param name="paymentId"></param>
        /// <returns></returns>
        public static bool CheckReturn(int paymentId)
        {
            // The first query matches orders in state 4 and the second matches contracts in state
            // 4, both requiring plan state 1. The second runs only if the first found nothing.
            string sql = @"select count(1) from sapaymentdtl dt 
                        inner join sapayplan pp on dt.payplanId=pp.ppid and pp.state=1
                        inner join saorders o on o.oid=dt.ordersid and o.state=4 
                        where dt.paymentid=@paymentid ";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@paymentid", paymentId));
            cmd.CommandText = sql;
            int result = (int)DataRepository.Provider.ExecuteScalar(cmd);
            if (result > 0)
                return true;


            //合同退款检查
             sql = @"select count(1) from sapaymentdtl dt 
                        inner join sapayplan pp on dt.payplanId=pp.ppid and pp.state=1
                        inner join sacontract c on c.cid=dt.contractid and c.state=4 
                        where dt.paymentid=@paymentid ";
             // A new command is built because the previous one already holds a @paymentid
             // parameter.
             cmd = new SqlCommand();
             cmd.CommandType = CommandType.Text;
             cmd.Parameters.Add(new SqlParameter("@paymentid", paymentId));
             cmd.CommandText = sql;
             result = (int)DataRepository.Provider.ExecuteScalar(cmd);
             if (result > 0)
                return true;




             return false;

        }
	}
}
