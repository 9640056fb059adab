/*
 * Handles sales fee applications and their detail lines. Save attaches the details to the header
 * and deep-saves both in one provider call. CanModify and CanDelete return an empty string when
 * the action is allowed and a message when it is not, and they throw when the timestamp check
 * fails.
 */
#region using

using System;
using System.Data.SqlTypes;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

#endregion using

namespace QuariDex.Services
{
	[CLSCompliant(true)]
	public class SaSalesFeeService : SaSalesFeeServiceBase
	{
		#region Constructors

        public SaSalesFeeService()
		{
		}

		#endregion Constructors

        #region 方法

        public bool Save(SaSalesFee entity, TList<SaSalesFeeDetail> lstDtl)
        {
            // The details go into the header's collection first, so the IncludeChildren deep save
            // writes them along with it.
            foreach (SaSalesFeeDetail dtl in lstDtl)
            {
                entity.SaSalesFeeDetailCollection.Add(dtl);
            }

            return DataRepository.Provider.SaSalesFeeProvider.DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<SaSalesFeeDetail>));
        }

        /// <summary>
        /// 判断实体是否可以修改，如果可以，返回空字符串
        /// </summary>
        public static string CanModify(SaSalesFee entity)
        {
            if (entity == null) return "申请单不存在";

            // Null is rejected first, so the timestamp check never gets null. A stale entity
            // throws instead of returning a message.
            if (!TimeStampHelper.Check(entity)) throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);

            if (entity.State != (int)SalesFeeState.待审) return "申请单已变，不能修改";

            return "";
        }



        /// <summary>
        /// 判断实体是否可以删除，如果可以，返回空字符串
        /// </summary>
        public static string CanDelete(SaSalesFee entity)
        {
            if (entity == null) return "申请单不存在";

            // The checks run in the same order as in CanModify: null, then timestamp, then state.
            if (!TimeStampHelper.Check(entity)) throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);

            // Deletion, like modification, needs an application not yet reviewed (待审).
            if (entity.State != (int)SalesFeeState.待审) return "申请单已变，不能删除";

            return "";
        }
        
        #endregion
    }
}
