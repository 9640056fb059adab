/*
 * Checks and carries out actions on sales orders placed on rooms: editing, deleting with their
 * payment records, returning the room to sale, and finding a room's live order. The static Can…
 * checks and isShowReturn return an empty string when the action is allowed and a message when it
 * is not, except that a failed timestamp check throws; CanCancel skips the timestamp check. The
 * instance methods run the matching check first and throw any message as an ApplicationException.
 * Return and Delete then do their writes inside a transaction from ConnectionScope, rolling back
 * and rethrowing on any exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
    ///<summary>
    /// The default client-side implementation of the Business Logic Tier (BLL).
    ///</summary>
    [CLSCompliant(true)]
    public class SaOrdersService : SaOrdersServiceBase
    {
        #region 构造 
        public SaOrdersService()
        {

        } 
        #endregion
        /// <summary>
        /// 判断订单能否修改
        /// 订单状态为临订的可以修改，否则不可修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanModify(SaOrders entity)
        {
            // Checks run in order: null, then timestamp, then state. A null order gets a message,
            // a stale one throws, and only an order in the pending-review state passes.
            if (entity == null)
                return "预订不存在";
            if (!TimeStampHelper.Check(entity))
                throw new System.ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            if (entity.State != (int)OrdersState.待审)
                return "预定状态已变，不能修改";
            return "";
        }

        #region 退单、退房的判断
        /// <summary>
        /// 判断订单是否可以删除
        /// 订单状态为草拟和退订，并且无下游收款单时，可以删除
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanDelete(SaOrders entity)
        {
            if (entity == null)
                return "预订不存在";
            // Pending-review and voided orders fall through the empty block to the payment check
            // below; every other state returns a message at once.
            if (!TimeStampHelper.Check(entity))
                throw new System.ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            else if (entity.State == (int)OrdersState.待审 || entity.State == (int)OrdersState.作废) { }//可以删除
            else
                return "预定状态已变，不能删除";

            // Counts this order's payment detail rows whose parent payment is not voided. For
            // example, an order with one detail under a voided payment counts 0 and stays
            // deletable, while one detail under a live payment counts 1 and blocks. The voided
            // state is concatenated as an integer, and the order id goes in as a parameter.
            string str = "select count(*) from sapaymentdtl pdt join sapayment p on p.pID=pdt.paymentID where pdt.ordersID=@orderID and p.state<>" + (int)CheckState.作废;
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.Parameters.Add(new SqlParameter("@orderID", entity.OId));
            sqlCmd.CommandText = str;
            object obj = DataRepository.Provider.ExecuteScalar(sqlCmd);
            if ((int)obj > 0)
            {
                return "存在下游收款单据，请检查！";
            }

            return "";
        }
        /// <summary>
        /// 变更业务员可用判断
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanReSales(SaOrders entity)
        {
            if (entity == null)
                return "预订不存在";
            // Every state other than returned or voided allows the salesperson to be changed, as
            // long as the timestamp check passes.
            if (!TimeStampHelper.Check(entity))
                throw new System.ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            else if (entity.State == (int)OrdersState.已退)
                return "预订状态已变，不能变更业务员";
            else if (entity.State == (int)OrdersState.作废)
                return "预订已作废，不能变更业务员";
            return "";
        }
        /// <summary>
        /// 变更客户可用判断
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanReClient(SaOrders entity)
        {
            if (entity == null)
                return "预订不存在";
            // Returned, voided and pending-review orders are rejected here. Only orders in the
            // remaining states, such as approved, go on to the in-progress check below.
            if (!TimeStampHelper.Check(entity))
                throw new System.ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            else if (entity.State == (int)OrdersState.已退 || entity.State == (int)OrdersState.待审
                || entity.State == (int)OrdersState.作废 || entity.State == (int)OrdersState.待审)
                return "预订状态已变，不能变更客户";

            SaReClientQuery n = new SaReClientQuery();
            SaReClientService ts = new SaReClientService();
            n.AppendEquals(SaReClientColumn.OrderId, entity.OId.ToString());

            // Excluding these two states leaves the pending and under-review client changes, which
            // count as in progress and block a second change.
            n.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.已审).ToString());
            n.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.作废).ToString());


            TList<SaReClient> ss = ts.Find(n);
            // A single in-progress client change is enough to return the message.
            if (ss.Count > 0)
            {
                return "已存在进行中的客户变更！";
            }

            return "";
        }
        /// <summary>
        /// 退单可用判断
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>

        public static string CanReturn(SaOrders entity)
        {
            if (entity == null)
                return "预订不存在，请检查！";
            if (!TimeStampHelper.Check(entity))
                throw new System.ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            else if (entity.State != (int)OrdersState.已审)
                return "订单状态已变，请检查！";

            SaReClientQuery n = new SaReClientQuery();
            SaReClientService ts = new SaReClientService();
            n.AppendEquals(SaReClientColumn.OrderId, entity.OId.ToString());
            // The AppendIn below already limits the change's State to pending or under review, so this
            // exclusion adds no further filtering.
            n.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.作废).ToString());
            // The two enum values are turned into integer text because the query builder takes its
            // values as strings, the same way the order id is passed above.
            string[] strs = { Convert.ToInt32(ReClientState.待审).ToString(), Convert.ToInt32(ReClientState.审核中).ToString() };
            n.AppendIn(SaReClientColumn.State, strs);

            TList<SaReClient> ss = ts.Find(n);
            if (ss.Count > 0)
            {
                return "存在待审核或者审核中的客户变更，不能退单";
            }
            return "";
        }
        /// <summary>
        /// 是否显示退房按钮
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>

        public static string isShowReturn(SaOrders entity)
        {
            if (entity == null)
                return "预订不存在，请检查！";
            if (!TimeStampHelper.Check(entity))
                throw new System.ApplicationException(TimeStampHelper.MsgTimeStampChanged);
            // Unlike the checks above, this looks at sale-return records rather than client
            // changes. Any non-voided return request for the order yields the message, so an empty
            // result means no return has been applied for yet.
            SaSaleReturnQuery n = new SaSaleReturnQuery();
            SaSaleReturnService ts = new SaSaleReturnService();
            n.AppendEquals(SaSaleReturnColumn.OrderId, entity.OId.ToString());
            // Filters the return's State using a ReClientState value, so the voided value of the
            // client-change states is what counts here.
            n.AppendNotEquals(SaSaleReturnColumn.State, Convert.ToInt32(ReClientState.作废).ToString());

            TList<SaSaleReturn> ss = ts.Find(n);
            if (ss.Count > 0)
            {
                return "该单据已申请退房！";
            }
            return "";
        }
        /// <summary>
        /// 弃审可用判断
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanCancel(SaOrders entity)
        {
            if (entity == null)
                return "预订不存在";
            // Uses the same query as CanReturn, so cancelling approval is blocked while any client
            // change of the order is pending or under review.
            SaReClientQuery n = new SaReClientQuery();
            SaReClientService ts = new SaReClientService();
            n.AppendEquals(SaReClientColumn.OrderId, entity.OId.ToString());
            n.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.作废).ToString());
            string[] strs = { Convert.ToInt32(ReClientState.待审).ToString(), Convert.ToInt32(ReClientState.审核中).ToString() };
            n.AppendIn(SaReClientColumn.State, strs);

            TList<SaReClient> ss = ts.Find(n);
            if (ss.Count > 0)
            {
                return "存在待审核或者审核中的客户变更，不能弃审";
            }
            return "";
        }

        /// <summary>
        /// 订单退房
        /// </summary>
        /// <param name="orderEntitiy"></param>
        /// <returns></returns>
        public SaOrders Return(SaOrders orderEntitiy)
        {
            SaOrders returnorders = null;
            // CanReturn runs before the transaction is opened, so a rejected order never touches
            // the room.
            string msg = CanReturn(orderEntitiy);
            if (msg != "")
                throw new System.ApplicationException(msg);

            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                //更改房源状态
                SaRoomService rser = new SaRoomService();
                SaRoom room = rser.GetByRId(orderEntitiy.RoomId);
                if (room != null)
                {
                    // The room goes back to the for-sale state through the provider with tm, so
                    // this write belongs to the transaction.
                    room.RState = (int)(RoomSaleState.待售);
                    SaRoomProviderBaseCore proll = DataRepository.Provider.SaRoomProvider;
                    proll.Save(tm, room);
                }
                else
                {
                    // A missing room throws inside the try, so it takes the same rollback path as
                    // any other failure.
                    throw new System.ApplicationException("房源不存在");
                }
                //订单状态修改
                orderEntitiy.State = (int)OrdersState.已退;
                // Calls the base Save rather than this class's override. The override's CanModify
                // would reject the order, since its state is no longer pending review.
                returnorders = base.Save(orderEntitiy);
                tm.Commit();
            }
            catch (Exception ex)
            {
                // Rollback is only attempted while the transaction is still open. The exception is
                // rethrown to the caller in either case.
                if (tm.IsOpen)
                    tm.Rollback();
                throw ex;
            }

            return returnorders;

        }
        #endregion
        /// <summary>
        /// 更新订单
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public override SaOrders Save(SaOrders entity)
        {
            // Every save through this override, inserts included, requires the pending-review
            // state. Return reaches the base Save directly to avoid this check.
            string msg = CanModify(entity);
            if (msg != "")
                throw new System.ApplicationException(msg);

            return base.Save(entity);
        }
        /// <summary>
        /// Saves an order together with the room it is placed on. Only for a new order (OId 0) is
        /// roomEntity read: a null room throws, otherwise the room's areas, sale type, and list and
        /// base prices are copied onto the order before saving. Existing orders are saved without
        /// looking at roomEntity.
        /// </summary>
        public SaOrders Save(SaOrders orderEntitiy, SaRoom roomEntity)
        {
            //更新订单信息
            SaOrders returnorders = null;
            string msg = CanModify(orderEntitiy);
            if (msg != "")
                throw new System.ApplicationException(msg);
            if (orderEntitiy.OId == 0)
            {
                //更新订单涉及的房源信息
                SaRoomService rser = new SaRoomService();
                if (roomEntity != null)
                {

                    orderEntitiy.OSaleArea = roomEntity.RSaleArea;
                    orderEntitiy.OSaleType = roomEntity.RSaleType;
                    orderEntitiy.OBuildingArea = roomEntity.RBuildingArea;
                    orderEntitiy.OInnerArea = roomEntity.RInnerArea;
                    orderEntitiy.OListPrice = roomEntity.RListPrice;
                    orderEntitiy.OListTotalPrice = roomEntity.RListTotalPrice;
                    orderEntitiy.OBasePrice = roomEntity.RBasePrice;
                    orderEntitiy.OBaseTotalPrice = roomEntity.RBaseTotalPrice;


                    SaIntentService iser = new SaIntentService();
                    TList<SaIntent> iens = iser.GetByRoomId(orderEntitiy.RoomId);
                    // For a new order, every intent on the same room that is neither awaiting
                    // signature nor complete is set to awaiting signature. Intents already in one
                    // of those two states keep it, and the whole list is saved in one call.
                    foreach (SaIntent intent in iens)
                    {
                        if (intent.State != IntentState.待签.GetHashCode()
                            && intent.State != IntentState.完成.GetHashCode())
                        {
                            intent.State = (int)IntentState.待签;
                        }
                    }
                    iser.Save(iens);
                }
                else
                {
                    throw new System.ApplicationException("房源不存在");
                }
            }

            returnorders = base.Save(orderEntitiy);
            return returnorders;


        }
        /// <summary>
        /// 通过主键删除订单
        /// </summary>
        /// <param name="_oId"></param>
        /// <returns></returns>
        public bool Delete(int _oId)
        {
            // A missing id reaches CanDelete as null, which returns the not-found message. The
            // call therefore throws an ApplicationException rather than returning false.
            return Delete(GetByOId(_oId));
        }
        /// <summary>
        /// 订单单据删除
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>

        public override bool Delete(SaOrders entity)
        {
            // Once CanDelete passes, the dependent rows go before the order itself, in this order:
            // client changes, salesperson changes, payments, payment details, payment plans, then
            // contract clients.
            string msg = CanDelete(entity);
            if (msg != "")
                throw new System.ApplicationException(msg);

            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {

                //更新房源状态
                SaRoomService rser = new SaRoomService();
                SaRoom room = rser.GetByRId(entity.RoomId);
                // The room is only checked for existence here; its state is recalculated after the
                // order row is deleted.
                if (room == null)
                {
                    throw new System.ApplicationException("房源不存在");
                }
                SaReClientService rcser = new SaReClientService();
                TList<SaReClient> rcs = rcser.GetByOrderId(entity.OId);
                rcser.Delete(rcs);
                SaReSalesService rsser = new SaReSalesService();
                TList<SaReSales> rss = rsser.GetByOrderId(entity.OId);
                rsser.Delete(rss);



                // Order matters: the payments are found through their details by plan id, so they
                // are deleted before those details.
                string sql = @"
                delete from SaPayment where pID 
                in(
                select PaymentID from SaPaymentDtl where payPlanID in(select ppID from sapayplan where ordersID=@orderID2)
                )
                ";
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Parameters.Add(new SqlParameter("@orderID2", entity.OId));

                sqlCmd.CommandText = sql;
                DataRepository.Provider.ExecuteNonQuery(tm, sqlCmd);

                
                // Details are found through the order's payment plans, so they are removed before
                // the plans below.
                sql = @"
                    delete  from SaPaymentDtl where payPlanID in(select ppID from sapayplan where ordersID=@orderID1)
                ";

                 sqlCmd = new SqlCommand();
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Parameters.Add(new SqlParameter("@orderID1", entity.OId));
                sqlCmd.CommandText = sql;
                DataRepository.Provider.ExecuteNonQuery(tm, sqlCmd);

                
                // Payment plans are deleted last of the three SQL steps, because both earlier
                // statements look up rows through them.
                sql = @"
                delete from sapayplan where ordersID=@orderID3
                ";

                 sqlCmd = new SqlCommand();
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Parameters.Add(new SqlParameter("@orderID3", entity.OId));
                sqlCmd.CommandText = sql;
                DataRepository.Provider.ExecuteNonQuery(tm, sqlCmd);

                SaContractClientService scs = new SaContractClientService();

                // Every contract client of the order is deleted.
                TList<SaContractClient> cc = scs.GetByOrdersId(entity.OId);
                scs.Delete(cc);

                base.Delete(entity);

                // Room state is recalculated once the order row is gone, so it no longer counts.
                SaRoomService.UpdateRoomState(entity.RoomId);

                tm.Commit();
            }
            catch (Exception ex)
            {
                if (tm.IsOpen)
                    tm.Rollback();

                throw ex;
            }

            // Reaching this line means every step committed. Failures surface only as exceptions,
            // never as a false result.
            return true;
        }
        /// <summary>
        /// 得到房源当前的订单（非作废和退房）
        /// </summary>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public static SaOrders GetCurrentOrders(int roomId)
        {
            SaOrdersService ser = new SaOrdersService();

            // Matches orders on the room that are neither returned nor voided. If several match,
            // the first row of the result list is returned; if none do, the result is null.
            SaOrdersQuery n = new SaOrdersQuery();
            n.AppendEquals(SaOrdersColumn.RoomId, roomId.ToString());
            n.AppendNotEquals(SaOrdersColumn.State, ((int)OrdersState.已退).ToString());
            n.AppendNotEquals(SaOrdersColumn.State, ((int)OrdersState.作废).ToString());
            n.AppendNotEquals(SaOrdersColumn.State, ((int)OrdersState.作废).ToString());

            TList<SaOrders> ss = ser.Find(n);
            if (ss.Count > 0)
            {
                return ss[0];
            }
            else
            {
                return null;
            }
        }
    }
}
