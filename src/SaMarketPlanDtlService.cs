/*
 * Checks market plan detail records before they are saved or deleted. CanModify and CanDelete
 * return an empty string when the action is allowed and a message otherwise. Save and the entity
 * Delete turn a non-empty message into an ApplicationException before calling the base class, and
 * the entity Delete runs inside a transaction.
 */
using System;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaMarketPlanDtlService : SaMarketPlanDtlServiceBase
    {
        public SaMarketPlanDtlService()
        {

        }
        /// <summary>
        /// The parent plan is looked up by MarketPlanId and must be in the 已审 state; a missing plan
        /// throws rather than returning a message.
        /// </summary>
        public static string CanModify(QuariDex.Entities.SaMarketPlanDtl entity)
        {
            if (entity == null)
                return "实施记录不存在";
            SaMarketPlanService planService = new SaMarketPlanService();
            QuariDex.Entities.SaMarketPlan plan= planService.GetByMpId(entity.MarketPlanId);
            if (plan == null)
                throw new ApplicationException("企划预算不存在");
            if (plan.MpState != (int)MarketPlanState.已审)
                return "企划未审核通过，不能添加实施记录";
            // A false result from TimeStampHelper.Check yields the helper's timestamp-changed
            // message instead of an empty string.
            return TimeStampHelper.Check(entity) ? "" : TimeStampHelper.MsgTimeStampChanged;
        }
        public static string CanDelete(QuariDex.Entities.SaMarketPlanDtl entity)
        {
            if (entity == null)
                return "实施记录不存在";
            return TimeStampHelper.Check(entity) ? "" : TimeStampHelper.MsgTimeStampChanged;
        }
        public override QuariDex.Entities.SaMarketPlanDtl Save(QuariDex.Entities.SaMarketPlanDtl entity)
        {
            string rst = CanModify(entity);
            if (rst != "")
                throw new ApplicationException(rst);
            return base.Save(entity);
        }

        public bool Delete(int _mpdId)
        {
           return base.Delete(GetByMpdId(_mpdId));
        }

        public override bool Delete(QuariDex.Entities.SaMarketPlanDtl entity)
        {
            string rst = CanDelete(entity);
            if (rst != "")
                throw new ApplicationException(rst);
            Data.TransactionManager transaction = ConnectionScope.CreateTransaction();
            try
            {
                base.Delete(entity);
                transaction.Commit();
            }
            catch (Exception e)
            {
                // Rolls back only while the transaction is still open, then rethrows so callers
                // see the failure.
                if (transaction.IsOpen)
                    transaction.Rollback();
                throw e;
            }
            return true;
        }
    }
}
