/*
 * Decides whether a sales contract may be modified, deleted, returned, voided, or have its client
 * or salesperson changed, and uses those checks to guard saving and deleting. Each Can* check
 * returns an empty string when the action is allowed and a message otherwise. They run in a fixed
 * order: null entity, then TimeStampHelper.Check, then state rules, then existence queries. Each
 * query is a "select top 1 1" run through DataRepository.Provider.ExecuteScalar, so a non-null
 * result means a blocking row exists. Save and DeleteContract run their writes inside a
 * transaction from ConnectionScope.CreateTransaction, roll it back if still open on any exception,
 * and rethrow. Static helpers total payment amounts, find a room's current contract and set a
 * cancel date inside a caller's transaction.
 */
using System;
using System.Collections;
using System.Data;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using System.Data.SqlClient;

namespace QuariDex.Services
{	
	///<summary>
	/// 合同服务层.
	///</summary>
	[CLSCompliant(true)]	
	public class SaContractService : SaContractServiceBase 
	{
		public SaContractService() : base() { }

        #region 是否可改

        /// <summary>
        /// 是否可改，可改返回空值
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanModify(SaContract entity)
        {
            // Checks run top to bottom and the first failure returns, so a null entity never
            // reaches the timestamp check. A contract whose State is any ContractState value other
            // than 审核中, 已审, 已退 or 作废 passes and gets "".
            if (entity == null)
                return "合约不存在";

            if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;

            if (entity.State == (int)ContractState.审核中)
                return "合约审核中";

            if (entity.State == (int)ContractState.已审)
                return "合约已审";

            if (entity.State == (int)ContractState.已退)
                return "合约已退";

            if (entity.State == (int)ContractState.作废)
                return "合约作废";


            // Callers such as Save compare the result with "" rather than null, so a pass must
            // stay an empty string.
            return "";
        }

        #endregion

        #region 是否可删除合约

        /// <summary>
        /// 是否可删除合约，不能删除返回错误字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanDelete(SaContract entity)
        {
            // Deletion is allowed only for contracts in state 作废 or 已退. After the state test, each
            // check that follows may hit the database, and the first match returns its message.
            if (entity == null)
                return "合约不存在";

            if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;

            if (entity.State !=(int)ContractState.作废
                &&entity.State !=(int)ContractState.已退)
            {
                return "合约状态已变，不能删除";
            }

            //并界面是否有关联合同，查询关联合同是否存在，如果存在，则不能退单
            if (entity.CLinkId.HasValue)
            {
                // Only a CLinkId that still resolves to an existing contract blocks deletion. A
                // CLinkId whose target row is gone lets the check continue.
                SaContractService svc = new SaContractService();
                SaContract rentity = svc.GetByCId(Convert.ToInt32(entity.CLinkId));
                if (rentity != null)
                {
                    return "存在关联合同，请取消后再尝试";
                }
            }

            // Only 已退 contracts are checked for payments. CheckContractPayment matches any payment
            // detail row regardless of payment state, while a 作废 contract skips this step.
            if (entity.State==Convert.ToInt32(ContractState.已退))
            {
                if (CheckContractPayment(entity.CId))
                {
                    return "已存在收款情况，不能删除";
                }
            }          

            //检查是否存在结转记录
            string sqlCotext = "";
            SqlCommand cmd = new SqlCommand();
            // Any carry-over row tied to one of this contract's pay plans blocks deletion. "top 1
            // 1" yields either 1 or no row, so ExecuteScalar returns null when nothing matches.
            sqlCotext = @"select top 1 1 from sacarryover co inner join sapayplan pp on pp.ppid=co.payplanId where pp.contractid=@cid ";
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@cid", entity.CId));
            cmd.CommandText = sqlCotext;
            object obj = DataRepository.Provider.ExecuteScalar(cmd);
            if (obj != null)
                return "存在结转记录，请先取消结转。";

            // The command object is reused here, so @cid stays in its parameter list next to
            // @ordersId. Parameter names added to it must therefore stay distinct.
            if (entity.OrdersId.HasValue)
            {
                //如果存在预定的认购，则检查预定订金转款是否被使用，如果使用则不能退单
                //检查

                sqlCotext = @"select top 1 1 from sapayplan pp inner join sapaymentdtl pmd on pmd.payplanId=pp.ppid and pmd.pdItemType=2
                        where pp.ppDctype=1 and pp.ppItemMarker=2 and pp.ppItemName='预订订金转款' and pp.ordersId=@ordersId";

                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@ordersId", entity.OrdersId));
                cmd.CommandText = sqlCotext;
                obj = DataRepository.Provider.ExecuteScalar(cmd);
                if (obj != null)
                    return "相关预订的转款已被启用，不能删除";
                
            }

            return "";
        }

        #endregion

        #region 是否可退

        /// <summary>
        /// 是否可退，不能退返回错误字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanReturn(SaContract entity)
        {
            // Only a contract in state 已审 can be returned. Every other state, including 审核中, gives
            // the "state changed" message.
            if (entity == null)
                return "合约不存在";

            if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;

            if (!(entity.State == (int)ContractState.已审))
            {
                return "合约状态已变，请检查！";
            }

            //检查客户变更记录
            SaReClientQuery query = new SaReClientQuery();
            SaReClientService svc = new SaReClientService();
            query.AppendEquals(SaReClientColumn.ContractId, entity.CId.ToString());
            query.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.作废).ToString());
            string[] rc_state =  new string[2]{Convert.ToInt32(ReClientState.待审).ToString(),Convert.ToInt32(ReClientState.审核中).ToString()};
            query.AppendIn(SaReClientColumn.State, rc_state);
            TList<SaReClient> rclientlist = svc.Find(query);
            if (rclientlist.Count > 0)
            {
                return "存在待审核或者审核中的客户变更，不能退单";
            }

            return "";
        }

        #endregion

        #region 是否可作废


        /// <summary>
        /// 是否可作废，不能作废返回错误字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanDisabled(SaContract entity)
        {
            // Unlike CanDelete and CanReturn, no contract state is tested here, so a contract in
            // any state goes on to the client-change and database checks.
            if (entity == null)
                return "合约不存在";

            if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;


            //检查客户变更记录
            SaReClientQuery query = new SaReClientQuery();
            // Uses the same pending client-change filter as CanReturn, where 待审 or 审核中 records
            // block, but with the void-specific message.
            SaReClientService svc = new SaReClientService();
            query.AppendEquals(SaReClientColumn.ContractId, entity.CId.ToString());
            query.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.作废).ToString());
            string[] rc_state = new string[2] { Convert.ToInt32(ReClientState.待审).ToString(), Convert.ToInt32(ReClientState.审核中).ToString() };
            query.AppendIn(SaReClientColumn.State, rc_state);
            TList<SaReClient> rclientlist = svc.Find(query);
            if (rclientlist.Count > 0)
            {
                return "存在待审核或者审核中的客户变更，不能作废";
            }

            //如果存在醒目关联合同，则需要提示退单
            string sqlCotext = "";            
            SqlCommand cmd = new SqlCommand();
            // Checks by direct SQL whether the contract named by CLinkId still exists, and blocks
            // voiding if it does.
            if (entity.CLinkId.HasValue)
            {
                //检查是否有其他合同关联到该合同，如果有则不能退单
                sqlCotext = @"select top 1 1 from sacontract where cid=@clinkId ";               
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@clinkId", entity.CLinkId));
                cmd.CommandText = sqlCotext;
                object clinkobj = DataRepository.Provider.ExecuteScalar(cmd);
                if (clinkobj != null)
                    return "存在其他合同关联到该合同，请先取消关联。";
            }

            //检查是否存在付款计划
            //如果存在，则不能退单
            sqlCotext = @"select top 1 1 from saPayment pm inner join saPaymentDtl pmd on pmd.paymentId=pm.pid 
                            where pmd.contractid=@contractid and pm.state<>@paymentstate";
            // Payments whose state equals CheckState.作废 are ignored. So unlike
            // CheckContractPayment, only payments that are not voided block voiding.
            cmd.CommandType = System.Data.CommandType.Text;
            // The same command may already carry @clinkId from the link check, so each added
            // parameter name must differ from the ones before it.
            cmd.Parameters.Add(new SqlParameter("@contractid", entity.CId));
            cmd.Parameters.Add(new SqlParameter("@paymentstate", (int)CheckState.作废));
            cmd.CommandText = sqlCotext;
            object obj = DataRepository.Provider.ExecuteScalar(cmd);
            if (obj != null)
                return "已收过款，不能作废";

            // Same order-deposit query as in CanDelete, reusing the command that already holds
            // @contractid and @paymentstate (and @clinkId when a link was checked).
            if (entity.OrdersId.HasValue)
            {
                //如果存在预定的认购，则检查预定订金转款是否被使用，如果使用则不能退单
                //检查

                sqlCotext = @"select top 1 1 from sapayplan pp inner join sapaymentdtl pmd on pmd.payplanId=pp.ppid and pmd.pdItemType=2
                        where pp.ppDctype=1 and pp.ppItemMarker=2 and pp.ppItemName='预订订金转款' and pp.ordersId=@ordersId";

                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@ordersId", entity.OrdersId));
                cmd.CommandText = sqlCotext;
                obj = DataRepository.Provider.ExecuteScalar(cmd);
                if (obj != null)
                    return "相关预订的转款已被启用，不能作废";
                
            }
            return "";
           
        }

        #endregion


        #region 是否可变更客户

        /// <summary>
        /// 是否可变更客户，不能变更返回错误字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanReClient(SaContract entity)
        {
            // A null entity returns a message, but a stale timestamp throws ApplicationException
            // instead. Callers must therefore handle both a message and an exception.
            if (entity == null)
                return "合约不存在";
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);

            // Only 已退, 作废 and 审核中 block here. 已审 and every other state go on to the in-progress
            // check.
            if(entity.State==Convert.ToInt32(ContractState.已退)
                ||entity.State==Convert.ToInt32(ContractState.作废)                
                ||entity.State==Convert.ToInt32(ContractState.审核中)
                )
                return "合约状态已变，不能变更客户";

            SaReClientQuery query = new SaReClientQuery();
            SaReClientService svc= new SaReClientService();
            query.AppendEquals(SaReClientColumn.ContractId, entity.CId.ToString());
            // Any client change for this contract that is not audited or voided counts as in
            // progress and blocks a new one.
            query.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.已审).ToString());
            query.AppendNotEquals(SaReClientColumn.State, Convert.ToInt32(ReClientState.作废).ToString());
            TList<SaReClient> entitylist=svc.Find(query);
            if (entitylist.Count > 0)
            {
                return "已存在进行中的客户变更！";
            }

            return "";
        }

        #endregion

        #region 是否可以变更业务员

        /// <summary>
        /// 是否可以变更业务员，不能变更返回错误字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanReSales(SaContract entity)
        {
            // Like CanReClient, a null entity returns a message while a stale timestamp throws
            // instead of returning one.
            if (entity == null)
                return "合约不存在";

            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException(TimeStampHelper.MsgTimeStampChanged);

            // 作废 is the only state that blocks a salesperson change.
            if(entity.State==Convert.ToInt32(ContractState.作废))
                return "合约已作废，不能变更业务员";
            
            return "";
        }
        #endregion

        #region 是否有收款情况

        /// <summary>
        /// 是否有收款情况,如果存在有收款情况，则返回true
        /// </summary>
        /// <param name="contractId"></param>
        /// <returns></returns>
        public static bool CheckContractPayment(int contractId)
        {
            // Matches any payment detail row for the contract, whatever the parent payment's
            // state. Returns true as soon as one row exists.
            string sqlCotext = @"select top 1 1 from saPayment pm inner join saPaymentDtl pmd on pmd.paymentId=pm.pid 
                            where pmd.contractid=@contractid ";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@contractid", contractId));
            cmd.CommandText = sqlCotext;
            object obj = DataRepository.Provider.ExecuteScalar(cmd);
            if (obj != null)
                return true;
            return false;
        }

        #endregion
        public void Save(SaContract entity, TList<SaPayPlan> lstPayPlan)
        {
            // CanModify runs before the transaction is opened, so a rejected entity throws without
            // starting one.
            string sMsg = CanModify(entity);
            if (sMsg != "")
                throw new ApplicationException(sMsg);

            // Every write below sits between CreateTransaction and Commit. On any exception the
            // transaction is rolled back if still open and the exception is rethrown.
            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                // A CId of 0 marks a new contract. base.Save must run first because the pay plans
                // and the client record below read entity.CId afterwards.
                if (entity.CId == 0)
                {
                    base.Save(entity);

                    //更新房间状态
                    if (entity.CContractType == Convert.ToInt32(ContractType.合同))
                    {
                        //更新房间为签约,如果是认购，则认购转合同的时候清除了相关的认购合约，故不需要做认购更新
                        SaRoomService.UpdateRoomState(entity.RoomsId, Convert.ToInt32(RoomSaleState.签约));
                    }
                    else
                    {
                        // For a new contract, a type other than 合同 sets the room to 认购, while 合同
                        // sets it to 签约.
                        SaRoomService.UpdateRoomState(entity.RoomsId, Convert.ToInt32(RoomSaleState.认购));
                    }

                    //保存付款计划
                    SaPayPlanService payPlanSvc = new SaPayPlanService();
                    // lstPayPlan is only read for new contracts, and it must not be null there. A
                    // null list would throw inside the try and roll the transaction back.
                    foreach (SaPayPlan p in lstPayPlan)
                    {
                        p.ContractId = entity.CId;
                    }
                    payPlanSvc.Save(lstPayPlan);

                    SaContractClientService contClientService = new SaContractClientService();
                    //更新客户信息 关联合同
                    SaContractClient contClient = contClientService.GetContractClientInfo(entity.ClientId);
                    if (contClient != null)
                    {
                        contClient.ContractId = entity.CId;
                        contClientService.Save(contClient);
                    }

                }
                else
                {
                    // For an existing contract only the entity itself is saved. lstPayPlan, room
                    // state and client link are left untouched.
                    base.Save(entity);
                }
                tm.Commit();


            }
            catch (Exception ex)
            {
                if (tm.IsOpen)
                {
                    tm.Rollback();
                }
                throw ex;
            }

        }

        /// <summary>
        /// 获取指定认购产品合同
        /// </summary>
        /// <param name="_contractType"></param>
        /// <returns></returns>
        public TList<SaContract> GetContractByType(int _contractType)
        {
            // Filters on contract type alone, across all rooms, and orders the result by the CId
            // column.
            SaContractService svc = new SaContractService();
            SaContractQuery query = new SaContractQuery();
            query.AppendEquals(SaContractColumn.CContractType, _contractType.ToString());
            return svc.Find(query, SaContractColumn.CId.ToString());
        }

        /// <summary>
        /// 获取指定产品类型的合约
        /// </summary>
        /// <param name="_roomID">产品ID</param>
        /// <returns></returns>
        public TList<SaContract> GetContractByType(int _roomID, int _contractType)
        {
            string sortField = "";
            SaContractService svc = new SaContractService();
            SaContractQuery query = new SaContractQuery();
            query.AppendEquals(SaContractColumn.RoomsId, _roomID.ToString());
            query.AppendEquals(SaContractColumn.CContractType, _contractType.ToString());
            // Contracts of type 合同 are ordered by contract date, other types by order date, newest
            // first in both cases, with cid descending as the tie-breaker.
            if (_contractType == Convert.ToInt32(ContractType.合同))
                sortField = @"ccontractDate desc,cid desc";
            else
                sortField = "corderDate desc,cid desc";
            return svc.Find(query, sortField);
        }


        /// <summary>
        /// 删除合约
        /// </summary>
        /// <param name="entity"></param>
        public void DeleteContract(SaContract entity)
        {
            // Two gates must both return "": the contract-level CanDelete and then a table-level
            // delete check on the entity's table name and id.
            string sMsg = CanDelete(entity);
            if (sMsg != "")
                throw new ApplicationException(sMsg);
            sMsg = UFIDA.DataDict.CanDelete(entity.TableName, entity.CId.ToString());
            if (sMsg != "")
                throw new ApplicationException(sMsg);

            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                // The room id is captured up front because the room state is recalculated only
                // after the contract row itself is deleted.
                int roomId = entity.RoomsId;

                //1.先清除付款计划
                SaPayPlanService svc = new SaPayPlanService();
                // Dependent rows in each child table are deleted first, and the contract row last
                // through base.Delete.
                svc.Delete(svc.GetByContractId(entity.CId));

                SaMaterialService materialSvc = new SaMaterialService();
                TList<SaMaterial> mlst = materialSvc.GetByContractId(entity.CId);
                materialSvc.Delete(mlst);


                SaMaterialFlowService materialflowSvc = new SaMaterialFlowService();
                TList<SaMaterialFlow> mflst = materialflowSvc.GetByContractId(entity.CId);
                materialflowSvc.Delete(mflst);


                SaContractAfterSaleService contractAfterSaleSvc = new SaContractAfterSaleService();
                TList<SaContractAfterSale> contractAfterSalelst = contractAfterSaleSvc.GetByContractId(entity.CId);
                contractAfterSaleSvc.Delete(contractAfterSalelst);


                SaSubmitHouseBalanceService submitBysvc = new SaSubmitHouseBalanceService();
                TList<SaSubmitHouseBalance> submitBylst = submitBysvc.GetByContractId(entity.CId);
                submitBysvc.Delete(submitBylst);

                SaReSalesService resalessvc = new SaReSalesService();
                TList<SaReSales> sa_resaleslst = resalessvc.GetByContractId(entity.CId);
                resalessvc.Delete(sa_resaleslst);


                SaReClientService reclientsvc = new SaReClientService();
                TList<SaReClient> sa_reclientlst = reclientsvc.GetByContractd(entity.CId);
                reclientsvc.Delete(sa_reclientlst);


                //1.清除退款协助表,退款合同
                SaSaleReturnHelpPayService sarhpSvc = new SaSaleReturnHelpPayService();
                TList<SaSaleReturnHelpPay> sarhpLst = sarhpSvc.GetByContractId(entity.CId);
                sarhpSvc.Delete(sarhpLst);
                // SaleReturnId is cleared and saved before the sale-return rows are deleted, so
                // the contract no longer references them when they go.
                entity.SaleReturnId = null;
                base.Update(entity);

                SaSaleReturnService saleReturnSvc = new SaSaleReturnService();
                TList<SaSaleReturn> saleReturnLst = saleReturnSvc.GetByContractId(entity.CId);
                saleReturnSvc.Delete(saleReturnLst);

                //3.清除佣金（合同付款，签约审核审核后）----至佣金提算

                SaPerformanceService perSvc = new SaPerformanceService();
                TList<SaPerformance> perLst = perSvc.GetByContractId(entity.CId);
                perSvc.Delete(perLst);

                //2.合约费用-------------------------------------------------------2010-11-24-------
                SaContractFeeService saContractFeeSvc = new SaContractFeeService();
                TList<SaContractFee> saContractFeeLst = saContractFeeSvc.GetByContractId(entity.CId);
                saContractFeeSvc.Delete(saContractFeeLst);
                //2.合约费用-------------------------------------------------------------------------

                //客户
                SaContractClientService contractClientService = new SaContractClientService();
                contractClientService.Delete(contractClientService.GetByContractId(entity.CId));

                SaContractFitmentOptionService fitOptionSvc = new SaContractFitmentOptionService();
                TList<SaContractFitmentOption> fitOptionLst = fitOptionSvc.GetByContractId(entity.CId);
                if (fitOptionLst.Count > 0)
                    fitOptionSvc.Delete(fitOptionLst);


                //3.合约附件
                SaContractAttachService attachSvc = new SaContractAttachService();
                TList<SaContractAttach> attachLst = attachSvc.GetByContractId(entity.CId);
                ArrayList lstRc = new ArrayList();
                // Each attachment's RoomId is collected before the attachments are deleted. Those
                // rooms later receive the same recalculated state as the contract's own room.
                foreach (SaContractAttach c in attachLst)
                {
                    lstRc.Add(c.RoomId);            //合同附件ROOMID实际为是否包含该房间标志
                }
                attachSvc.Delete(attachLst);

                //删除合约与合约之间的关联
                SaContractService serv = new SaContractService();
                // Any other contract whose CLinkId points at this one has the link cleared and
                // saved, so no row references the deleted contract.
                TList<SaContract> contrLst = serv.GetByCLinkId(entity.CId);
                foreach (SaContract c in contrLst)
                {
                    c.CLinkId = null;
                    serv.Update(c);
                }

                //清除合约与预定之间的关系,并修改预定状态
                if (entity.OrdersId.HasValue)
                {
                    SaOrdersService orderSvc = new SaOrdersService();
                    SaOrders o = orderSvc.GetByOId(Convert.ToInt32(entity.OrdersId));
                    if (o != null)
                    {
                        //预订关联

                        if (o.State == Convert.ToInt32(OrdersState.已转))
                        {
                            o.State = (int)OrdersState.已审;
                            orderSvc.Update(o);
                        }
                    }
                }

                //清除合约与优惠之间的关系，并修改优惠状态
                if (entity.PrivilegesId.HasValue)
                {
                    SaPrivilegesService pSvc = new SaPrivilegesService();
                    SaPrivileges p = pSvc.GetByPId(Convert.ToInt32(entity.PrivilegesId));
                    if (p != null)
                    {
                        // The linked privilege is reset to 正常, and PrivilegesId is cleared and
                        // saved before the contract row is removed.
                        p.State = (int)PrivilegesState.正常;
                        pSvc.Update(p);
                        entity.PrivilegesId = null;
                        base.Update(entity);
                    }
                }

                base.Delete(entity);

                //调整产品合约状态(删除后)
                int newState = 0;
                // UpdateRoomStateOut recalculates the room's state after the deletion and returns
                // it through newState. The loop below copies that value to every attachment room.
                SaRoomService.UpdateRoomStateOut(roomId, out newState);

                //包含该房间附件的合约状态调整
                foreach (int i in lstRc)
                {
                    SaRoomService.UpdateRoomState(i, newState);
                }

                tm.Commit();

            }
            catch (Exception ex)
            {
                if (tm.IsOpen)
                {
                    tm.Rollback();
                }
                throw ex;
            }

        }


        #region 根据付款类型获取指定合同的付款情况
        /// <summary>
        /// 根据付款类型获取指定合同的付款情况
        /// </summary>
        /// <param name="contractID">合同号</param>
        /// <param name="pdItemType">付款类型</param>
        /// <returns>付款金额</returns>
        public static decimal GetPayedAmountByItemType(int contractID, int pdItemType)
        {
            // SUM over no matching rows yields NULL, which arrives as DBNull and is mapped to 0
            // below.
            const string sql = @" select sum(isnull(pdAmount, 0)) from SaPaymentDtl 
           where contractID=@contractID and pdItemType=@pdItemType ";
            
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = System.Data.CommandType.Text;

            cmd.Parameters.Add(new SqlParameter("@contractID", contractID));
            cmd.Parameters.Add(new SqlParameter("@pdItemType", pdItemType));

            cmd.CommandText = sql;

            object obj = DataRepository.Provider.ExecuteScalar(cmd);
            if (obj == null || obj == DBNull.Value)
            {
                return 0;
            }
            // The cast expects the database to return a decimal. For example, two rows of 1000 and
            // 500 return 1500.
            return (decimal)obj;
        }
        #endregion

        #region 获取指定产品下面的指定类型的合同（如果存在多个，默认先取第一个，建议客户端只用做单个合同的查看）
        /// <summary>
        /// 获取指定产品下面的指定类型的合同
        /// </summary>
        /// <param name="roomId">产品Id</param>
        /// <param name="contracttype">合同类型</param>
        /// <returns>合同实体</returns>
        public static SaContract GetCurrentContract(int roomId, int contracttype)
        {
            // Contracts in state 已退 or 作废 are excluded. With no sort given, the first of possibly
            // several matches is returned, and null when there are none.
            SaContractService svc = new SaContractService();
            SaContractQuery query = new SaContractQuery();
            query.AppendEquals(SaContractColumn.RoomsId, roomId.ToString());

            query.AppendNotEquals(SaContractColumn.State, ((int)ContractState.已退).ToString());
            query.AppendNotEquals(SaContractColumn.State, ((int)ContractState.作废).ToString());

            query.AppendEquals(SaContractColumn.CContractType, contracttype.ToString());

            TList<SaContract> list = svc.Find(query);
            if (list.Count > 0)
            {
                return list[0];

            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 更新合约取消日期
        public static void UpdateCancelDate(TransactionManager tm, DateTime canceldate, int cid)
        {
            // Only the date part of canceldate is stored. The update runs on the caller's tm, so
            // it commits or rolls back together with the caller's other work.
            const string sql = "update sacontract set canceldate = @canceldate  where cid = @cid";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@canceldate", canceldate.Date));
            cmd.Parameters.Add(new SqlParameter("@cid", cid));
            cmd.CommandText = sql;
            DataRepository.Provider.ExecuteNonQuery(tm, cmd);
        }

        #endregion

        #region 获取指定合同指定房间已经收款的金额

        public static decimal GetPayedPaymentForHouse(SaContract entity)
        {
            // Totals payments over this contract's pay plans that match DCType.借 and
            // PaymentDtlItemType.其他类款, issuing one GetPaymentAmountByPayPlanId call per plan. For
            // example, plans with 200 and 300 received give 500.
            decimal PayedPaymentForHouse = 0;
            //获取所有的非房款收款项
            SaPayPlanService svc = new SaPayPlanService();
            SaPayPlanQuery query = new SaPayPlanQuery();
            query.AppendEquals(SaPayPlanColumn.ContractId, entity.CId.ToString());
            query.AppendEquals(SaPayPlanColumn.PpDcType, ((int)DCType.借).ToString());
            query.AppendEquals(SaPayPlanColumn.PpItemMarker, ((int)PaymentDtlItemType.其他类款).ToString());
            TList<SaPayPlan> payPlanLst = svc.Find(query);
            foreach (SaPayPlan p in payPlanLst)
            {
                PayedPaymentForHouse += SaPaymentService.GetPaymentAmountByPayPlanId(p.PpId);
            }
            return PayedPaymentForHouse;
        }
        #endregion

    }
}
