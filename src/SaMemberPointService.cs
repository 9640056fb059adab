/*
 * Checks member points before the base Save runs. A point with an id must still exist, its member
 * must exist, and a point tied to an activity needs that activity to exist and be approved. Any
 * failed check throws ApplicationException, and nothing is saved.
 */
using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaMemberPoint"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaMemberPointService : SaMemberPointServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaMemberPointService instance.
		/// </summary>
		public SaMemberPointService(){}
		#endregion Constructors
		#region BusinessRules
        public override SaMemberPoint Save(SaMemberPoint entity)
        {
            // An MpId of 0 marks a new point. A nonzero id that no longer loads means the row was
            // removed after it was read.
            if (entity.MpId != 0)
            {
                SaMemberPoint myEntity = base.GetByMpId(entity.MpId);
                if (myEntity == null)
                    throw new ApplicationException("积分已经不存在！");
            }


            //检测会员是否存在
            SaMemberService memSer = new SaMemberService();
            // The member is looked up by the point's ClientId, not by a member id.
            SaMember mem = memSer.GetByClientId(entity.ClientId);
            if (mem == null)
                throw new ApplicationException("该会员已经不存在！");

            CheckActivity(entity);

            return base.Save(entity);
        }

        public override TList<SaMemberPoint> Save(TList<SaMemberPoint> entityCollection)
        {
            
            // Every entity is checked before the single base Save call, so one bad entry stops the
            // whole collection from being written.
            foreach(SaMemberPoint entity in entityCollection)
            {
                if (entity.MpId != 0)
                {
                    SaMemberPoint myEntity = base.GetByMpId(entity.MpId);
                    if (myEntity == null)
                        throw new ApplicationException("积分已经不存在！");
                }


                //检测会员是否存在
                SaMemberService memSer = new SaMemberService();
                SaMember mem = memSer.GetByClientId(entity.ClientId);
                if (mem == null)
                    throw new ApplicationException("该会员已经不存在！");

                CheckActivity(entity);
            }

            return base.Save(entityCollection);


        }

        /// <summary>
        /// Points linked to an activity require the activity to exist and to be approved (已审).
        /// </summary>
        private static void CheckActivity(SaMemberPoint entity)
        {
            if (entity.MemberActId.HasValue)
            {
                SaMemberActService ser = new SaMemberActService();
                // HasValue was checked just above, so the conversion always receives a real id.
                SaMemberAct entityAct = ser.GetByMaId(Convert.ToInt32(entity.MemberActId));
                if (entityAct == null)
                    throw new ApplicationException("该积分的活动已经不存在！");
                if (entityAct.State != (int)MemberActState.已审)
                    throw new ApplicationException("该积分的活动状态不是已审，不能添加积分！");
            }
        }
        #endregion
    }
}
