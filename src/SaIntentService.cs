/*
 * Enforces state rules on SaIntent records and keeps the related SaRoom in step, with one
 * transaction per operation. The static Can* checks return an empty string when an action is
 * allowed and a message otherwise, and they throw when TimeStampHelper rejects the entity. Save,
 * Return and Delete each run their check first and raise any message as an ApplicationException.
 * Save marks the room as RoomSaleState.排号 for new intents. Return sets the intent to
 * IntentState.已退, may free the room and renumbers the remaining queue. Delete refreshes the room
 * through SaRoomService.UpdateRoomState.
 */
using System;
using System.Data.SqlClient;
using QuariDex.Entities;
using QuariDex.Data;
using System.Data;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Data.Common;
			
namespace QuariDex.Services
{	
	///<summary>
	/// The Service class for SaIntent object.
	///</summary>
	[CLSCompliant(true)]
	public class SaIntentService : SaIntentServiceBase
	{
        /// <summary>
        /// 构造方法
        /// </summary>
		public SaIntentService() : base()
		{
		}

        #region 工具方法

        /// <summary>
        /// Editing is allowed only while State equals IntentState.待审. A null entity yields a
        /// message rather than an exception, and the timestamp check runs before the state test.
        /// </summary>
        public static String CanModify(SaIntent entity)
        {
            if (entity == null)
                return "排号不存在";

            //检查时间戳
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);	//时间戳已改变，抛出异常,告知用户重选数据
            if (entity.State != (int)IntentState.待审)
                return "排号状态已变，不能修改";	

            return "";
        }

        /// <summary>
        /// Deletion is allowed only for intents already in IntentState.已退 or IntentState.作废, so an
        /// active intent has to be returned before it can be deleted.
        /// </summary>
        public static String CanDelete(SaIntent entity)
        {
            if (entity == null)
                return "排号不存在";

            //检查时间戳
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);	//时间戳已改变，抛出异常,告知用户重选数据
            if (entity.State != (int)IntentState.已退 && entity.State != (int)IntentState.作废)
                return "排号状态已变，不能删除";	

            return "";
        }

        /// <summary>
        /// Only an intent in IntentState.已审 can be returned, and Return relies on this check before
        /// it touches the room or the numbering.
        /// </summary>
        public static String CanReturn(SaIntent entity) 
        {
            if (entity == null)
                return "排号不存在";

            //检查时间戳
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);	//时间戳已改变，抛出异常,告知用户重选数据
            if (entity.State != (int)IntentState.已审)
                return "排号状态已变，不能退单";

            return "";
        }

        /// <summary>
        /// Finds the room's intents in IntentState.已审, ordered by SysMDate, and returns the first
        /// one, or null when none match. Each call creates its own service instance.
        /// </summary>
        public static SaIntent GetCurrentIntent(int roomId)
        {
            SaIntentService service = new SaIntentService();
            SaIntentQuery query = new SaIntentQuery();
            query.AppendEquals(SaIntentColumn.RoomId, roomId.ToString());
            query.AppendEquals(SaIntentColumn.State, ((int)IntentState.已审).ToString());
            TList<SaIntent> intentList = service.Find(query, SaIntentColumn.SysMDate.ToString());

            if (intentList.Count > 0)
            {
                return intentList[0];
            }
            return null;
        }

        public SaIntent Return(SaIntent intentEntity)
        {
            SaIntent savedSaIntent = null;

            String returnIntentTest = CanReturn(intentEntity);

            //验证数据是否正确  返回""正确，否则返回错误信息
            if (returnIntentTest != "")
                throw new ApplicationException(returnIntentTest);

            // The transaction is opened only after validation, so a failed check throws before any
            // transaction exists.
            TransactionManager tran = ConnectionScope.CreateTransaction();

            // RoomId and INumber are captured before the save, so the renumbering query uses the
            // values the intent held when it was returned.
            int oldRoomId = intentEntity.RoomId;
            int oldINumber = intentEntity.INumber;
            try
            {
                //保存房源状态
                SaRoomService roomService = new SaRoomService();
                SaRoom room = roomService.GetByRId(intentEntity.RoomId);
                if (room != null)
                {
                    // If GetAvailIntent returns no rows for this room and intent id, the room is
                    // set back to RoomSaleState.待售. Otherwise the room's state is left unchanged.
                    TList<SaIntent> intentList = roomService.GetAvailIntent(room.RId, intentEntity.IId);
                    if (intentList.Count == 0)
                    {
                        room.RState = (int)RoomSaleState.待售; //状态｛5=预定 3=排号 4=出租 2=空闲 1=未退房 7=已开发票=====
                        DataRepository.Provider.SaRoomProvider.Save(tran, room);
                    }
                }
                else
                {
                    throw new ApplicationException("房源不存在");
				}

                //保存排号状态
                intentEntity.State = (int)IntentState.已退;
                savedSaIntent = base.Save(intentEntity);

                //除少数据
                String updateQuery = "update SaIntent set iNumber=iNumber-1 where iNumber>@iNumber and roomID=@roomId and state in(0,1,2)";
                SqlCommand cmdText = new SqlCommand();
                cmdText.CommandType = CommandType.Text;
                cmdText.CommandText = updateQuery;
                cmdText.Parameters.AddWithValue("@iNumber", oldINumber);
                cmdText.Parameters.AddWithValue("@roomId", oldRoomId);
                DataRepository.Provider.ExecuteNonQuery(tran, cmdText);

                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only when the transaction is still open, then rethrows so the caller
                // sees the failure.
                if (tran.IsOpen)
                    tran.Rollback();
                throw ex;
            }


            return savedSaIntent;
        }
        #endregion

        /// <summary>
        /// 取代后台触发器
        /// </summary>
        /// <param name="intentEntity"></param>
        /// <returns></returns>
        public override SaIntent Save(SaIntent intentEntity)
        {
            SaIntent savedSaIntent = null;

            String modifyIntentTest = CanModify(intentEntity);

            //验证数据是否正确  返回""正确，否则返回错误信息
            if (modifyIntentTest != "")
                throw new ApplicationException(modifyIntentTest);

            TransactionManager tran = ConnectionScope.CreateTransaction();

            try
            {
                // Only a new intent (IId of 0) changes the room, setting it to RoomSaleState.排号.
                // Updates to an existing intent leave the room untouched.
                if (intentEntity.IId == 0)
                {
                    //保存房源状态
                    SaRoomService roomService = new SaRoomService();
                    SaRoom room = roomService.GetByRId(intentEntity.RoomId);
                    if (room != null)
                    {
                        room.RState = (int)RoomSaleState.排号; //状态｛5=预定 3=排号 4=出租 2=空闲 1=未退房 7=已开发票=====
                        DataRepository.Provider.SaRoomProvider.Save(tran, room);
                    }
                    else
                    {
                        throw new ApplicationException("房源不存在");
                    }
                }
                // The intent is saved after the room step, so a missing room aborts before the
                // intent is written.
                savedSaIntent = base.Save(intentEntity);

                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran.IsOpen)
                    tran.Rollback();
                throw ex;
            }

            return savedSaIntent;
        }

        public bool Delete(int _iId)
        {
            // GetByIId may return null for an unknown id. CanDelete then turns that into the
            // missing-intent message, which the overload below throws.
            return Delete(GetByIId(_iId));
        }

        /// <summary>
        /// 取代后台触发器
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool Delete(SaIntent entity)
        {
            String deleteIntentTest = CanDelete(entity);

            //验证数据是否正确  返回""正确，否则返回错误信息
            if (deleteIntentTest != "")
                throw new ApplicationException(deleteIntentTest);

            TransactionManager tran = ConnectionScope.CreateTransaction();

            try
            {
                //调用基类方法执行真正的删除
                base.Delete(entity);

                //更新房源状态
                SaRoomService.UpdateRoomState(entity.RoomId);

                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran.IsOpen)
                    tran.Rollback();
                throw ex;
            }
            // Returns true whenever no exception escapes, because failures are reported by
            // throwing rather than by a false result.
            return true;
        }
	} // end class
} // end namespace
