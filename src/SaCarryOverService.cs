/*
 * Builds a carry-over list for one payment plan as a DataTable of overdue-interest rows. Each row
 * holds the date it was built, a type label, the date range it covers, the formula text and the
 * amount. getCarryOverList goes through the plan's paid details and then the remaining balance,
 * and uses getYuqiDays to count the days past PpPrompt. GetList then finds the project's current
 * overdue option and the day tier for that count, and appends the amount times days times rate.
 */
using System;
using QuariDex.Entities;
using System.Data;

namespace QuariDex.Services
{
    /// <summary>
    /// The Service implementation of <see cref="SaCarryOver"/> objects.
    /// </summary>
    [CLSCompliant(true)]
    public class SaCarryOverService : SaCarryOverServiceBase
    {

        #region Constructors
        /// <summary>
        /// Creates a new <see cref="SaCarryOverService"/> instance.
        /// </summary>
        public SaCarryOverService()
        {
        }
        #endregion Constructors

        /// <summary>
        /// 获取结转清单
        /// </summary>
        /// <param name="KeyID">付款计划ID</param>
        /// <param name="ProjectID">项目ID</param>
        public DataTable getCarryOverList(int KeyID,int ProjectID)
        {
            // coType starts as the unpaid label and the loop switches it to the overdue label
            // without resetting it, so the final balance row keeps the unpaid label only when the
            // loop never added a row.
            decimal yuqiPrice = 0;
            int yuqiDays = 0;
            string coType = "未付款";
            DataTable dt = new DataTable();
            dt.Columns.Add("ppDate");
            dt.Columns.Add("coType");
            dt.Columns.Add("coDate");
            dt.Columns.Add("formula");
            dt.Columns.Add("coPrice");

            SaPayPlanService ppSer = new SaPayPlanService();
            SaPayPlan pp = ppSer.GetByPpId(KeyID);
            if (pp == null)
                return null;

            SaPaymentDtlService dtlSer = new SaPaymentDtlService();
            TList<SaPaymentDtl> dtl = null;
            QuariDex.Data.SaPaymentDtlQuery query = new QuariDex.Data.SaPaymentDtlQuery();
            query.AppendEquals(SaPaymentDtlColumn.PayPlanId, KeyID.ToString());
            dtl = dtlSer.Find(query);

            SaPaymentService paySer = new SaPaymentService();
            SaPayment pay = null;
            // Each payment detail of the plan is one paid part, and its days late run from
            // PpPrompt to the payment's PDate. A count of zero or less returns null for the whole
            // list, even when rows were already added.
            for (int i = 0; i < dtl.Count; i++)
            {
                pay = paySer.GetByPId(dtl[i].PaymentId);
                yuqiDays = getYuqiDays(Convert.ToDateTime(pp.PpPrompt), Convert.ToDateTime(pay.PDate));
                if (yuqiDays <= 0)
                    return null;
                yuqiPrice = dtl[i].PdAmount;
                if (yuqiPrice > 0)
                {
                    coType = "逾期款";
                    dt = GetList(ProjectID, yuqiDays, yuqiPrice, coType, Convert.ToDateTime(pp.PpPrompt), dt, Convert.ToDateTime(pay.PDate));
                }
            }
            //算最后一段
            yuqiPrice = pp.PpPrice - pp.PpPayedAmount;
            // The remaining balance is PpPrice minus PpPayedAmount. When nothing is left the list
            // ends here; otherwise the balance is charged from PpPrompt up to today.
            if (yuqiPrice <= 0)
                return dt;
            yuqiDays=getYuqiDays(Convert.ToDateTime(pp.PpPrompt), System.DateTime.Today);
            if (yuqiDays <= 0)
                return null;
            dt = GetList(ProjectID, yuqiDays, yuqiPrice, coType, Convert.ToDateTime(pp.PpPrompt), dt, System.DateTime.Today);
            
            return dt;
        }

        /// <summary>
        /// Returns whole days from date1 to date2, truncated toward zero. For example, due on the
        /// 1st at midnight and paid on the 11th at noon gives 10, and a date2 before date1 gives a
        /// negative count.
        /// </summary>
        private int getYuqiDays(DateTime date1,DateTime date2)
        {
            System.TimeSpan ts1 = new System.TimeSpan(date2.Ticks);
            System.TimeSpan ts2 = new System.TimeSpan(date1.Ticks);
            System.TimeSpan ts3 = ts1.Subtract(ts2);
            return ts3.Days;
        }

        /// <summary>
        /// Adds at most one row to dt and returns the same table. The option is the project's
        /// YoType 0 entry with the latest YoBeginDate that is not after today, and the tier must
        /// satisfy YodBeginDays &lt;= yuqiDays &lt;= YodEndDays. If no option or tier matches, dt
        /// is returned unchanged.
        /// </summary>
        private DataTable GetList(int ProjectID, int yuqiDays, decimal yuqiPrice, string coType, DateTime PpPrompt, DataTable dt, DateTime endDate)
        {
            SaYuqiOptionService yuqiSer = new SaYuqiOptionService();
            QuariDex.Data.SaYuqiOptionQuery query = new QuariDex.Data.SaYuqiOptionQuery();
            SaYuqiOption yuqiOption = null;             
            query.AppendInQuery(SaYuqiOptionColumn.YoId, "select top 1 YoId from SaYuqiOption where projectId=" + ProjectID + " and YoType=0 and YoBeginDate<='" + System.DateTime.Today + "' order by YoBeginDate desc");
            
            TList<SaYuqiOption> YuqiList=yuqiSer.Find(query);
            if (YuqiList.Count > 0)
            {
                yuqiOption = YuqiList[0];

                SaYuqiOptionDtlService yuqiDtlSer = new SaYuqiOptionDtlService();
                QuariDex.Data.SaYuqiOptionDtlQuery queryDtl = new QuariDex.Data.SaYuqiOptionDtlQuery();
                queryDtl.AppendEquals(SaYuqiOptionDtlColumn.YuqiOptionId, yuqiOption.YoId.ToString());
                queryDtl.AppendLessThanOrEqual(SaYuqiOptionDtlColumn.YodBeginDays, yuqiDays.ToString());
                queryDtl.AppendGreaterThanOrEqual(SaYuqiOptionDtlColumn.YodEndDays, yuqiDays.ToString());
                TList<SaYuqiOptionDtl> DtlList = yuqiDtlSer.Find(queryDtl);
                              
                if (DtlList.Count > 0)
                {
                    // Example: 1000 overdue for 10 days at rate 0.0005 gives the formula text
                    // 1000*10*0.0005 and an amount of 5. If several tiers match, the first one
                    // found is used.
                    dt.Rows.Add(System.DateTime.Today.ToShortDateString(), coType, string.Format("{0}——{1}", PpPrompt.ToShortDateString(), endDate.ToShortDateString()), string.Format("{0}*{1}*{2}", yuqiPrice, yuqiDays, DtlList[0].YodRate), yuqiPrice * yuqiDays * DtlList[0].YodRate);           
                }
            }

            return dt;
        
        }
    }
}
