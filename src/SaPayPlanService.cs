/*
 * Provides the business rules for payment-plan (付款计划) records on top of SaPayPlanServiceBase. It
 * covers pre-checks that return a refusal message, the due date and amount of each schedule entry,
 * and lookups by contract and item marker. ComputeByPayMode runs the main flow: it reads a payment
 * mode's detail rows and fills or appends SaPayPlan entries in the caller's list, using
 * GetPayPlanPrompt and GetPayPlanPrice for each entry. It then adds the mortgage rounding
 * remainders and lets the balance entry take up the gap to the sale price. EditEarnestPayPlan
 * finds or builds a contract's deposit entry.
 */
#region using

using System;


using QuariDex.Data;
using QuariDex.Entities;

#endregion using

namespace QuariDex.Services
{
	/// <summary>
	/// 付款计划的业务服务。
	/// </summary>
	[System.CLSCompliant(true)]
	public class SaPayPlanService : SaPayPlanServiceBase
	{
        /// <summary>
        /// Parameterless constructor; the static helpers below create their own instances with it
        /// to run queries.
        /// </summary>
        public SaPayPlanService()
		{
		}

        /// <summary>
        /// 如果返回非空，表示不能修改，其值为拒绝修改的提示信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanModify(SaPayPlan entity)
        {
            // The null check runs first, so TimeStampHelper.Check is only ever called on a real
            // entity.
            if (entity == null)
                return "付款计划不存在";
            else if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged; 

            // An empty string, not null, means the change is allowed, and callers such as
            // CanDeleteList compare the result against "".
            return "";
        }

        /// <summary>
        /// 如果返回非空，表示不能删除，其值为拒绝删除的提示信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanDelete(SaPayPlan entity)
        {
            // These are the same two checks as CanModify, in the same order.
            if (entity == null)
                return "付款计划不存在";
            else if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;

            // Once both checks pass, the decision goes to UFIDA.DataDict.CanDelete with the table
            // name and PpId as text, and its answer is returned unchanged.
            return UFIDA.DataDict.CanDelete(
                entity.TableName, 
                entity.PpId.ToString());
        }

        /// <summary>
        /// 如果返回非空，表示不能删除，其值为拒绝删除的提示信息
        /// </summary>
        /// <param name="listEntity"></param>
        /// <returns></returns>
        public static string CanDeleteList(TList<SaPayPlan> listEntity)
        {
            // Starting from "" means an empty list returns "", which allows the delete.
            string msg = "";
            foreach (SaPayPlan entity in listEntity)
            {
                // The loop stops at the first entity that refuses, so only that message comes back
                // and the entities after it are not checked; a null list throws from the foreach.
                msg = CanDelete(entity);
                if (msg != "")
                    break;
            }
            return msg;
        }

        /// <summary>
        /// 根据期数、收款日期和合同签约月份得到预计收款日
        /// </summary>
        /// <param name="contractDate"></param>
        /// <param name="periodID"></param>
        /// <param name="planGiveDate"></param>
        /// <returns></returns>
        public static DateTime GetPayPlanPrompt(DateTime contractDate, int periodID, DateTime planGiveDate)
        {
            // A new SaPeriodService is created on every call to look up the period row.
            SaPeriodService periodService = new SaPeriodService();
            SaPeriod period = periodService.GetByPId(periodID);

            // For an unknown period id the contract date is returned as given, time part included,
            // unlike the offset path below, which uses .Date.
            if (period == null)
            {
                return contractDate;
            }
            // Only the period named "交房时" can use planGiveDate; DateTime.MinValue means no date
            // was supplied, so control falls through to the day offset.
            if (period.PName == "交房时")
            {
                if (planGiveDate != DateTime.MinValue)
                {
                    return planGiveDate;
                }
            }
            // Example: PPeriod 30 gives the contract day at midnight plus 30 days.
            int days = period.PPeriod;
            return contractDate.Date.AddDays(Convert.ToDouble(days));
        }

        /// <summary>
        /// 根据付款明细分录的金额计算类型、金额或比例和成交价计算
        /// </summary>
        /// <param name="pmdPayType">金额计算类型</param>
        /// <param name="pmdPayCount">付款金额或比例</param>
        /// <param name="factPrice">成交价（实际成交价）</param>
        /// <param name="saleArea">销售面积</param>
        /// <returns>返回计算后的金额</returns>
        public static decimal GetPayPlanPrice(int pmdPayType, decimal pmdPayCount, decimal factPrice , decimal saleArea)
        {            
            // Each branch compares pmdPayType with the enum value converted to short. Example:
            // with 房款乘以, a factPrice of 1000000 and a pmdPayCount of 0.3 give 300000.
            if (Convert.ToInt16(PayModePayType.房款乘以) == pmdPayType)//房款乘以
            {
                return factPrice * pmdPayCount;
            }
            else if (Convert.ToInt16(PayModePayType.固定金额) == pmdPayType)//固定金额
            {
                // For a fixed amount, pmdPayCount is the amount itself and the other inputs are
                // ignored.
                return pmdPayCount;
            }
            else if (Convert.ToInt16(PayModePayType.面积乘以) == pmdPayType)//面积乘以
            {
                // Example: a saleArea of 100 and a pmdPayCount of 50 give 5000.
                return saleArea * pmdPayCount;
            }
            else if (Convert.ToInt16(PayModePayType.余款) == pmdPayType)//余款
            {
                // The balance type (余款) yields 0 here, and ComputeByPayMode later sets its amount
                // from what is left; an unknown type also yields 0.
                return 0;
            }
            return 0;
        }


        /// <summary>
        /// 修改定金的付款计划
        /// </summary>
        /// <param name="contractID">合同ＩＤ</param>
        /// <param name="earnest">定金</param>
        /// <param name="cOrderDate">合同签约日期</param>
        /// <returns></returns>
        public static SaPayPlan EditEarnestPayPlan(int contractID, decimal earnest, DateTime cOrderDate)
        {
            SaPayPlan entity = null;
            // The lookup runs only for a positive id; otherwise a new entity is built.
            if (contractID > 0)
            {
                SaPayPlanService service = new SaPayPlanService();
                SaPayPlanQuery query = new SaPayPlanQuery();
                query.AppendEquals(SaPayPlanColumn.ContractId, contractID.ToString());
                // The filter matches contract, item marker 房款 and pay-mode text 认购定金, and only the
                // first match is reused.
                query.AppendEquals(SaPayPlanColumn.PpItemMarker, Convert.ToInt32(PaymentDtlItemType.房款).ToString());
                query.AppendEquals(SaPayPlanColumn.PpPayMode, PayPlanItemName.认购定金.ToString());
                TList<SaPayPlan> list = service.Find(query as IFilterParameterCollection);
                
                if (list.Count > 0)
                {
                    entity = list[0];
                }
            }
            if (entity == null)
            {
                // The new entity is not saved here, and ContractId is not set on it by this
                // method.
                entity = new SaPayPlan();
            }
            // These fields are overwritten whether the entity was found or new: the deposit
            // amount, the signing date as the due date, and the debit direction.
            entity.PpPayMode = PayPlanItemName.认购定金.ToString();
            entity.PpItemName = Convert.ToInt32(PayModeType.首付款).ToString();
            entity.PpItemMarker = Convert.ToInt32(PaymentDtlItemType.房款);
            entity.PpPrompt = cOrderDate;
            entity.PpPrice = earnest;
            entity.PpDcType = Convert.ToInt32(DCType.借);
            return entity;
        }

        /// <summary>
        /// 根据付款方式进行付款计划的计算
        /// </summary>
        /// <param name="PayPlanDtls">现有付款计划记录，该方法将直接计算此参数</param>
        /// <param name="paymodeID">付款方式方案ＩＤ</param>
        /// <param name="contractDate">合同签约日期</param>
        /// <param name="factPrice">实际成交价</param>
        /// <param name="earnest">定金</param>
        /// <param name="saleArea">销售面积</param>
        public static void ComputeByPayMode(TList<SaPayPlan> PayPlanDtls, int paymodeID, DateTime contractDate, decimal factPrice, decimal earnest, decimal saleArea)
        {
            // totalPpPrice holds the sum of all entries and is used at the end to size the balance
            // adjustment.
            decimal totalPpPrice = 0; //总的付款计划分录金额
            int yuPos = -1;   //余款计算的位置
            SaPayModeDtlService dtlService = new SaPayModeDtlService();

            int insertIndex = 0;
            // A nonzero deposit takes slot 0 with today's date, and insertIndex shifts every
            // mode-detail entry one slot down; PayPlanDtls must already hold at least one element
            // here.
            if (earnest != 0)
            {
                PayPlanDtls[0].PpPayMode = "定金";
                PayPlanDtls[0].PpItemName = "1";
                PayPlanDtls[0].PpPrice = earnest;
                PayPlanDtls[0].PpPrompt = System.DateTime.Today;
                totalPpPrice += earnest;

                insertIndex++;
            }

            TList<SaPayModeDtl> dtlList = null;
            dtlList = dtlService.GetByPayModeId(paymodeID);
            decimal addPubPrice = 0;
            // Existing entries are reused in order, and new ones are appended once the list runs
            // out; existing entries past the last detail row are left as they are.
            for (int i = 0; i < dtlList.Count; i++)
            {
                SaPayPlan entity = null;
                // Example: with 3 entries and insertIndex 1, i=0 and i=1 reuse slots 1 and 2,
                // while i=2 exceeds 3-1-1=1 and appends a new entry.
                if (i > PayPlanDtls.Count - 1 - insertIndex)
                {
                    entity = new SaPayPlan();
                    PayPlanDtls.Add(entity);
                }
                else
                {
                    entity = PayPlanDtls[i + insertIndex];
                }

                SaPayModeDtl dtlentity = dtlList[i];
                entity.PpPayMode = dtlentity.PmdName;
                entity.PpItemName = dtlentity.PmdType.ToString();
                // Passing MinValue means a "交房时" period also resolves to its day offset here.
                entity.PpPrompt = GetPayPlanPrompt(contractDate, Convert.ToInt32(dtlentity.PmdPeriod), DateTime.MinValue);

                decimal tempPpPrice = 0;
                //如果是按揭款，则处理余款
                if (entity.PpItemName == "2")
                {
                    // Mortgage (按揭) entries are rounded down to a whole multiple of 10000; e.g. a
                    // computed 123456.78 becomes 120000.00, and the 3456.78 left over is kept in
                    // addPubPrice.
                    tempPpPrice = Math.Round(Math.Floor((GetPayPlanPrice(
                        Convert.ToInt32(dtlentity.PmdPayType),
                        dtlentity.PmdPayCount,
                        factPrice,
                        saleArea) / 10000)) * 10000, 2);

                    // The amount is computed again twice to get the remainder as the rounded
                    // amount minus the rounded-down part.
                    addPubPrice = Math.Round(GetPayPlanPrice(
                        Convert.ToInt32(dtlentity.PmdPayType),
                        dtlentity.PmdPayCount,
                        factPrice,
                        saleArea), 2) - Math.Round(Math.Floor((GetPayPlanPrice(
                        Convert.ToInt32(dtlentity.PmdPayType),
                        dtlentity.PmdPayCount,
                        factPrice,
                        saleArea) / 10000)) * 10000, 2);
                }
                else
                {
                    tempPpPrice = Math.Round(GetPayPlanPrice(
                            Convert.ToInt32(dtlentity.PmdPayType),
                            dtlentity.PmdPayCount,
                            factPrice,
                            saleArea), 2);
                }

                // The deposit counts as part of the first detail entry. Example: a first amount of
                // 300000 with an earnest of 50000 stores 250000, and the total then holds 50000 +
                // 250000.
                if (i == 0)
                {
                    entity.PpPrice = tempPpPrice - earnest;
                }
                else
                {
                    entity.PpPrice = tempPpPrice;
                }

                totalPpPrice += entity.PpPrice;

                //余款分录
                if (Convert.ToInt16(PayModePayType.余款) == dtlentity.PmdPayType)
                {
                    // If several detail rows are balance rows, only the last one's index is kept.
                    yuPos = i;
                }
            }
            // The rounding remainder from mortgage entries is added to every entry whose item
            // name is "1" (首付) other than the deposit, so no amount is lost by rounding down.
            // addPubPrice holds only the last mortgage entry's remainder.
            if (addPubPrice > 0)
            {
                for (int i = 0; i < PayPlanDtls.Count; i++)
                {
                    // The deposit row is skipped by its PpPayMode "定金"; any mode-detail entry
                    // whose PmdName is "定金" is skipped the same way.
                    if ((PayPlanDtls[i].PpItemName == "1") && (PayPlanDtls[i].PpPayMode != "定金"))
                    {
                        PayPlanDtls[i].PpPrice += addPubPrice;
                        totalPpPrice += addPubPrice;
                    }
                }
            }

            //处理余款金额（调整差额）
            if (yuPos >= 0)
            {
                // The balance entry absorbs whatever is left of factPrice after all other entries,
                // so the schedule sums to the sale price. The index is shifted by insertIndex
                // because the deposit occupies slot 0.
                PayPlanDtls[yuPos + insertIndex].PpPrice += (factPrice - totalPpPrice);
            }

        }

        /// <summary>
        /// 根据微度维度ＩＤ获取付款计划数据
        /// </summary>
        /// <param name="_contractID">合同ＩＤ</param>
        /// <param name="_ppItemMarker">微度维度ＩＤ</param>
        /// <returns></returns>
        public TList<SaPayPlan> GetByItemMarker(int _contractID, int _ppItemMarker)
        {
            // Creates a separate service instance rather than using this one, filtering on
            // contract id and a single item marker.
            SaPayPlanService service = new SaPayPlanService();
            SaPayPlanQuery query = new SaPayPlanQuery();
            query.AppendEquals(SaPayPlanColumn.ContractId, _contractID.ToString());
            query.AppendEquals(SaPayPlanColumn.PpItemMarker, _ppItemMarker.ToString());
            return service.Find(query as IFilterParameterCollection);
        }

        /// <summary>
        /// 根据微度维度ＩＤ获取付款计划数据
        /// </summary>
        /// <param name="_contractID">合同ＩＤ</param>
        /// <param name="_ppItemMarker">微度维度ＩＤ</param>
        /// <returns></returns>
        public TList<SaPayPlan> GetByItemMarker(int _contractID, string[] _ppItemMarker)
        {
            SaPayPlanService service = new SaPayPlanService();
            SaPayPlanQuery query = new SaPayPlanQuery();
            query.AppendEquals(SaPayPlanColumn.ContractId, _contractID.ToString());
            // AppendIn matches entries whose item marker is any of the given strings.
            query.AppendIn(SaPayPlanColumn.PpItemMarker, _ppItemMarker);
            return service.Find(query as IFilterParameterCollection);
        }
    }
}
