/*
 * Replaces the detail lines of a pending room price adjustment with one new line per room model.
 * It re-reads the header by rpsID and requires it to exist and be in the 待审 state. It then runs
 * TimeStampHelper.Check on the passed header and on each existing detail, throwing
 * ApplicationException before anything is written. Inside a transaction it deletes the current
 * details, clears the collection, rebuilds it from rpModels and saves it. On error it rolls back
 * if the transaction is still open and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
	///<summary>
	/// 业务与数据实体接口实现。
	///</summary>
	[System.CLSCompliant(true)]
	public class SaRoomPriceSetDtlService : SaRoomPriceSetDtlServiceBase
	{
		public SaRoomPriceSetDtlService()
		{
		}

        #region 发起和编辑调价单
        /// <summary>
        ///  发起和编辑调价单
        /// </summary>
        /// <param name="entity">调价单</param>
        /// <param name="rpModels">要调价的模型数据</param>
        /// <returns></returns>
        public bool Save(SaRoomPriceSet entity, List<SingleRoomPriceModel> rpModels, int rpsID, int bid)
        {

            //判断状态是否一致
            SaRoomPriceSetService serv = new SaRoomPriceSetService();
            SaRoomPriceSet rps=serv.GetByRpsId(rpsID);
            if (rps == null)
                throw new ApplicationException("调价单已经不存在！");
            // Only headers still in the 待审 state may be edited; any other state is rejected.
            if (rps.State != (int)RoomPriceSetState.待审)
                throw new ApplicationException("调价单状态已经改变！");
            //判断修改的是否是最新的，以免被覆盖
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException("调价单已经被修改过，不允许修改！");

            // Every room in rpModels must already have a detail line in the entity's collection,
            // found by RoomID, that passes its timestamp check.
            foreach (SingleRoomPriceModel srpModel in rpModels)
            {
                SaRoomPriceSetDtl rpsDtl = new SaRoomPriceSetDtl();
                //获取已存在明细
                rpsDtl = entity.SaRoomPriceSetDtlCollection.Find("RoomID", srpModel.rID);
                //判断是否已经修改
                if (rpsDtl == null || !TimeStampHelper.Check(rpsDtl))
                    throw new ApplicationException("房间：" + srpModel.rFullName + "的价格已经被修改过或不存在，不允许修改！");                
            }

            // create our transaction 
            TransactionManager tx = ConnectionScope.CreateTransaction();
            try
            {
                SaRoomPriceSetDtlService rpsDtlservice = new SaRoomPriceSetDtlService();

                TList<SaRoomPriceSetDtl> SrpsDtlCollection = entity.SaRoomPriceSetDtlCollection;
                if (SrpsDtlCollection.Count > 0)
                {                    
                    //先删除    
                    rpsDtlservice.Delete(SrpsDtlCollection);
                    //再保存
                }
                // The collection is cleared so that the save below writes only the newly built
                // lines.
                SrpsDtlCollection.Clear();

                //保存明细
                foreach (SingleRoomPriceModel srpModel in rpModels)
                {
                    SaRoomPriceSetDtl rpsDtl = new SaRoomPriceSetDtl();
                    
                    // Every new line takes rpsID and bid from the parameters, not from the entity.
                    rpsDtl.RoomPriceSetId = rpsID;
                    rpsDtl.RoomId = srpModel.rID;
                    rpsDtl.BuildingId = bid;
                    rpsDtl.RpsdOldPrice = srpModel.rpsdOldPrice;
                    rpsDtl.RpsdNewPrice = srpModel.rpsdNewPrice;
                    rpsDtl.RpsdOldTotalPrice = srpModel.rpsdOldTotalPrice;
                    rpsDtl.RpsdNewTotalPrice = srpModel.rpsdNewTotalPrice;                    
                    SrpsDtlCollection.Add(rpsDtl);
                }

                rpsDtlservice.Save(SrpsDtlCollection);

                // commit the transactions:
                tx.Commit();

            }
            catch (Exception ex)
            {
                // Rollback runs only while the transaction is still open, and the exception is
                // rethrown either way.
                if (tx.IsOpen) tx.Rollback();
                throw ex;
            }
            return true;
        }
        #endregion
    } // end class
} // end namespace
