/*
 * Business rules for accounting vouchers: lookups between internal IDs and codes, checks that
 * return a reason string (empty meaning allowed), saving and deleting a voucher with its detail
 * lines in one transaction, and recording export to the external U8 ledger. Check methods such as
 * CanModify, CanDelete and CanExport run first, and Save or Delete throw ApplicationException
 * carrying any non-empty reason. Export state is kept in VIsExport and VExportDate, and
 * CheckVoucherExistsU8 asks VoucherU8 only when that flag is set. The Hesuan helpers map accounts,
 * clients, projects and rooms to accounting codes through SQL text queries; a room falls back to
 * its building and then up its region chain.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
using UFIDA;

namespace QuariDex.Services
{
    /// <summary>
    /// This class is used to Add, Update, Delete, Select records form the 'SaVoucher'.
    /// </summary>
    [CLSCompliant(true)]
    public class SaVoucherService : SaVoucherServiceBase
    {
        public SaVoucherService() : base()
        {
        }

        #region 基本资料的数据验证及业务处理

        /// <summary>
        /// 根据内码获取编码
        /// </summary>
        public static string GetVoucherCode(int vId)
        {
            // A non-positive ID skips the lookup, so a bad ID and a missing record both give the
            // empty string.
            if (vId > 0)
            {
                SaVoucherService srv = new SaVoucherService();
                SaVoucher entity = srv.GetByVId(vId);

                if (entity != null) return entity.VCode;
            }
            return "";
        }

        /// <summary>
        /// 根据编码获取内码
        /// </summary>
        public static int GetVoucherIdByCode(string vCode, int projectId)
        {
            // The code is matched only within the given project; an empty code or no match returns
            // 0.
            if (!string.IsNullOrEmpty(vCode))
            {
                SaVoucherQuery q = new SaVoucherQuery();
                SaVoucherService srv = new SaVoucherService();

                q.AppendEquals(SaVoucherColumn.VCode, vCode);
                q.AppendEquals(SaVoucherColumn.ProjectId, projectId.ToString());
                // The cast selects the Find overload that takes a filter collection.
                TList<SaVoucher> lst = srv.Find(q as IFilterParameterCollection);

                if (lst.Count > 0) return lst[0].VId;
            }
            return 0;
        }

        /// <summary>
        /// 获取凭证状态(扩展到4种状态）
        /// </summary>
        public static int GetVoucherStateEx(SaVoucher entity)
        {
            if (entity != null)
            {
                // Two fields are folded into one extended state: an 已审 voucher whose VIsExport is
                // 已导出 reports VoucherState.已导出, any other voucher reports its stored State, and
                // null gives 0.
                if (entity.State == (int)VoucherState.已审 && entity.VIsExport == (int)VoucherExportState.已导出) return (int)VoucherState.已导出;
                else return entity.State;
            }
            else return 0;
        }

        /// <summary>
        /// 根据收款内码，获取凭证内码，如果不存在，返回0
        /// </summary>
        public static int GetVoucherIdByPayment(int paymentId)
        {
            if (paymentId > 0)
            {
                // The database function dbo.GetSaVoucherIdByPayment does the lookup; a null or
                // DBNull result means no voucher is linked and the method returns 0.
                object obj = DataRepository.Provider.ExecuteScalar(CommandType.Text, string.Format("select dbo.GetSaVoucherIdByPayment({0})", paymentId));
                if (obj != null && obj != DBNull.Value)
                    return int.Parse(obj.ToString());
            }

            return 0;
        }

        /// <summary>
        /// 根据收款内码校验是否可以生成凭证
        /// </summary>
        public static string CanCreateVoucherByPayment(int paymentId)
        {
            SaPaymentService service = new SaPaymentService();
            // A payment that is not found reaches the overload as null and is reported as not
            // existing.
            return CanCreateVoucherByPayment(service.GetByPId(paymentId));
        }

        /// <summary>
        /// 根据收款实体校验是否可以生成凭证
        /// </summary>
        public static string CanCreateVoucherByPayment(SaPayment entityPayment)
        {
            // Checks run in order: the payment exists, its state is 已审, and no voucher is linked
            // to it yet. The last check refuses a second voucher for the same payment, and an
            // empty string means a voucher may be created.
            if (entityPayment == null)
                return "收款不存在，不能生成凭证";
            else if (entityPayment.State != (int)CheckState.已审)
                return "收款状态已变，不能生成凭证";
            else if (GetVoucherIdByPayment(entityPayment.PId) != 0)
                return "收款已生成凭证，不能再次生成凭证";
            else
                return "";
        }

        /// <summary>
        /// 校验当前凭证是否可以修改，不能返回原因
        /// </summary>
        public static string CanModify(SaVoucher entity)
        {
            // Only a 待审 voucher whose timestamp still matches may be edited; state is checked
            // before the timestamp, so a state change is the reason reported first.
            if (entity == null)
                return "凭证不存在";
            else if(entity.State != (int)VoucherState.待审)
                return "凭证状态已变，不能修改";
            else if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;

            return "";
        }

        /// <summary>
        /// 保存凭证及明细，成功返回凭证实体
        /// </summary>
        public SaVoucher Save(SaVoucher entity, TList<SaVoucherDtl> lstDtl)
        {
            //写业务逻辑验证代码
            string res = CanModify(entity);

            // Validation runs before the transaction opens, so a rejected save writes nothing.
            if (res != "")
                throw new ApplicationException(res);

            // Each detail row removed from the list is checked through DataDict.CanDelete before
            // anything is written; one blocked row aborts the whole save.
            foreach (SaVoucherDtl item in lstDtl.DeletedItems)
            {
                res = DataDict.CanDelete(item.TableName, item.VdId.ToString());
                if (res != "") throw new ApplicationException(res);
            }

            SaVoucherDtlService srvDtl = new SaVoucherDtlService();

            TransactionManager transactionManager = ConnectionScope.CreateTransaction();

            try
            {
                //保存主表
                entity = base.Save(entity);
                // The header is saved first so that a new voucher has its VId, which every detail
                // row then takes as VoucherId before the details are saved.
                foreach (SaVoucherDtl item in lstDtl)
                {
                    item.VoucherId = entity.VId;
                }
                srvDtl.Save(lstDtl);

                transactionManager.Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back the header and the details together, and the exception is
                // rethrown to the caller.
                if (transactionManager.IsOpen)
                    transactionManager.Rollback();

                throw ex;
            }

            return entity;
        }

        /// <summary>
        /// 校验当前凭证是否可以删除，不可以则返回原因
        /// </summary>
        public static string CanDelete(SaVoucher entity)
        {
            // Unlike CanModify, the timestamp is checked before the state, and a 作废 voucher may be
            // deleted as well as a 待审 one.
            if (entity == null)
                return "凭证不存在";
            else if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;
            else if (entity.State != (int)VoucherState.待审 && entity.State != (int)VoucherState.作废)
                return "凭证状态已变，不能删除";

            return "";
        }

        /// <summary>
        /// 删除指定查询原型
        /// </summary>
        public bool Delete(int _vId)
        {
            // An unknown VId yields null, which the override rejects by throwing rather than by
            // returning false.
            return Delete(GetByVId(_vId));
        }

        /// <summary>
        /// 删除指定查询原型
        /// </summary>
        public override bool Delete(SaVoucher entity)
        {
            //校验
            string res = CanDelete(entity);
            if (res != "") throw new ApplicationException(res);

            // The header row itself must also pass DataDict.CanDelete by table name and ID; a
            // non-empty message blocks the delete.
            res = DataDict.CanDelete(entity.TableName, entity.VId.ToString());
            if (res != "") throw new ApplicationException(res);

            //检验款数据是否已导出到U8，如果存在，则不能删除
            if (entity.State == (int)VoucherState.作废)
            {
                // The U8 check is made only for a 作废 voucher; a 待审 voucher passes on without it.
                if (SaVoucherService.CheckVoucherExistsU8(entity.VId))
                    throw new ApplicationException("凭证已导出到U8，不能删除，请先删除U8的凭证");
            }

            SaVoucherDtlService srvDtl = new SaVoucherDtlService();
            // Every detail row is loaded and checked before the transaction starts, so a blocked
            // row stops the delete before anything is removed.
            TList<SaVoucherDtl> lstDtl = srvDtl.GetByVoucherId(entity.VId);
            foreach (SaVoucherDtl item in lstDtl)
            {
                res = DataDict.CanDelete(item.TableName, item.VdId.ToString());
                if (res != "") throw new ApplicationException(res);
            }

            //开启事务
            TransactionManager transactionManager = ConnectionScope.CreateTransaction();

            try
            {
                // Details are removed before the header, and both deletes share one transaction,
                // so no detail row is left pointing at a deleted voucher.
                srvDtl.Delete(lstDtl);
                base.Delete(entity);

                transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager.IsOpen)
                    transactionManager.Rollback();

                throw ex;
            }

            // The method never returns false; every refusal or failure comes out as an exception.
            return true;
        }

        /// <summary>
        /// 作废当前实体
        /// </summary>
        public void BlankOut(SaVoucher entity, TransactionManager tm)
        {
            //校验U8是否已经导出，导出的则不能作废，除非删除U8的凭证
            if (CheckVoucherExistsU8(entity.VId))
                throw new ApplicationException("凭证已导出到U8，不能作废，请先删除U8的凭证");
        }

        /// <summary>
        /// 弃审当前实体
        /// </summary>
        public void CancelCheck(SaVoucher entity, TransactionManager tm)
        {
            //校验U8是否已经导出，导出的则不能弃审，除非删除U8的凭证
            if (CheckVoucherExistsU8(entity.VId))
                throw new ApplicationException("凭证已导出到U8，不能弃审，请先删除U8的凭证");
        }

        /// <summary>
        /// 根据一个或多个凭证编码(逗号分隔)，更新凭证U8导出标志
        /// </summary>
        public static string UpdateVoucherExportFlagByCode(string vCodes, string U8VoucherCodes, string U8AccountingPeriods, int projectId)
        {
            // vids collects the found IDs in the same comma-separated positions as vCodes.
            string vids = "";

            SaVoucherService srv = new SaVoucherService();
            string[] arrCode = vCodes.Split(',');

            // Starting at -1 makes the first pass reach 0 and write no leading comma. For example,
            // codes "A,B,C" with B not found give "12,,14".
            int cnt = -1;
            foreach (string item in arrCode)
            {
                // Every code keeps its position, found or not (a code not found leaves an empty
                // entry), so the U8 codes and periods stay matched to their vouchers.
                cnt++;
                vids += cnt > 0 ? "," : "";

                // Each code is resolved within projectId; 0 means not found and adds nothing at
                // that position.
                int vid = GetVoucherIdByCode(item, projectId);
                if (vid > 0)
                {
                    vids += vid.ToString();
                }
            }

            // The position-aligned ID list is passed on, so the entries of U8VoucherCodes and
            // U8AccountingPeriods stay matched by index to vCodes.
            UpdateVoucherExportFlag(vids, U8VoucherCodes, U8AccountingPeriods);

            return vids;
        }

        /// <summary>
        /// 根据一个或多个凭证内码(逗号分隔)，更新凭证U8导出标志
        /// </summary>
        public static void UpdateVoucherExportFlag(string vIds, string U8VoucherCodes, string U8AccountingPeriods)
        {
            SaVoucherService srvSaVoucher = new SaVoucherService();

            // The three lists are matched by index. For example, IDs "12,,14" with codes "a,b,c"
            // give voucher 12 code a and voucher 14 code c, while b is dropped with the empty
            // entry.
            string[] arr = vIds.Split(',');
            string[] arr2 = U8VoucherCodes.Split(',');
            string[] arr3 = U8AccountingPeriods.Split(',');

            TransactionManager transactionManager = ConnectionScope.CreateTransaction();
            try
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    string str = arr[i];
                    // Empty or unknown entries are skipped but still use up their index.
                    if (!string.IsNullOrEmpty(str))
                    {
                        SaVoucher entity = srvSaVoucher.GetByVId(int.Parse(str));
                        if (entity != null)
                        {
                            entity.VIsExport = (int)VoucherExportState.已导出;
                            entity.VExportDate = System.DateTime.Today;
                            // When the code or period list is shorter than the ID list, the
                            // remaining vouchers keep their old values for that field.
                            if (arr2.Length > i)
                                entity.Vu8VoucherCode = arr2[i];

                            // A period that int.Parse rejects is ignored, and the voucher is still
                            // saved with its other export fields.
                            if (arr3.Length > i && !string.IsNullOrEmpty(arr3[i]))
                                try
                                {
                                    entity.VAccountingPeriod = int.Parse(arr3[i]);
                                }
                                catch { }

                            // All vouchers are saved inside one transaction, so one failed save
                            // rolls back every flag set in this call.
                            srvSaVoucher.Save(entity);
                        }
                    }
                }

                transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if (transactionManager.IsOpen)
                    transactionManager.Rollback();

                throw ex;
            }
        }

        /// <summary>
        /// 校验当前凭证是否可以导出
        /// </summary>
        public static string CanExport(SaVoucher entity)
        {
            // Export is allowed only for an 已审 voucher that U8 does not already report as
            // existing.
            if (entity == null)
                return "凭证不存在";
            else if (entity.State != (int)VoucherState.已审)
                return "凭证状态不是已审，不能导出";
            else if (CheckVoucherExistsU8(entity.VId))
                return "凭证在U8中已存在，不能导出";

            return "";
        }

        /// <summary>
        /// 导出凭证至U8系统，返回总感影响行数(逗号分隔)
        /// </summary>
        public static int ExportU8(string voucherIds, ref string outputMsg)
        {
            // outputMsg is cleared first, so an empty message after the call means every voucher
            // passed.
            outputMsg = "";

            SaVoucherService srvSaVoucher = new SaVoucherService();
            string[] arr = voucherIds.Split(',');
            // The loop stops at the first voucher that fails CanExport and puts its reason in
            // outputMsg. Blank entries between commas are skipped, and a non-numeric entry makes
            // Convert.ToInt32 throw FormatException.
            foreach (string str in arr)
            {
                if (str.Trim() != "")
                {
                    int vid = Convert.ToInt32(str.Trim());
                    SaVoucher entity = srvSaVoucher.GetByVId(vid);

                    //验证
                    string canExport = CanExport(entity);
                    if (canExport != "")
                    {
                        outputMsg = canExport;
                        return 0;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 检验凭证是否在U8中存在
        /// </summary>
        public static bool CheckVoucherExistsU8(int voucherId)
        {
            SaVoucherService srvSaVoucher = new SaVoucherService();
            SaVoucher entityVoucher = srvSaVoucher.GetByVId(voucherId);
            // A missing voucher, or one not flagged 已导出, returns false without asking U8.
            // Otherwise VoucherU8.CheckVoucherExists is given the account ID and voucher ID, and
            // any non-zero result counts as existing.
            if (entityVoucher != null)
            {
                if (entityVoucher.VIsExport == (int)VoucherExportState.已导出)
                {
                    int ver = UFIDA.VoucherU8.CheckVoucherExists(entityVoucher.AccountId.ToString(),
                        entityVoucher.VId.ToString(), UFIDA.VoucherU8.ExportSystem.ERP);
                    if (ver != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取内部人员内码
        /// </summary>
        public static string GetVoucherUserID(int userCode)
        {
            // The numeric userCode is compared against UserCode as quoted text.
            object objID = DataRepository.Provider.ExecuteScalar(CommandType.Text, string.Format(
                "select UserID from SystemUser where UserCode = '{0}'", userCode));

            // No matching user, or a null UserID, gives the empty string that
            // CheckVoucherUserExistsU8 treats as not found.
            if (objID != null && objID != DBNull.Value)
                return objID.ToString();

            return "";
        }

        /// <summary>
        /// 检验凭证制单人是否在U8中存在
        /// </summary>
        public static string CheckVoucherUserExistsU8(int voucherId)
        {
            SaVoucherService srvSaVoucher = new SaVoucherService();
            SaVoucher entityVoucher = srvSaVoucher.GetByVId(voucherId);
            if (entityVoucher != null)
            {
                // The voucher's VOperatorId is used as the user code to find the internal UserID.
                string userId = GetVoucherUserID(entityVoucher.VOperatorId);
                // A user missing locally and a user that U8 returns 0 for give different messages;
                // a missing voucher returns the empty string, the same as success.
                if (userId != "")
                {
                    int ver = UFIDA.VoucherU8.CheckUserExists(entityVoucher.AccountId.ToString(), userId);
                    if (ver == 0)
                    {
                        return "凭证的制单人在U8中不存在";
                    }
                }
                else
                {
                    return "凭证的制单人不存在";
                }
            }
            return "";
        }

        /// <summary>
        /// 获取核算客户对应编码
        /// </summary>
        public static string GetHesuanClientCode(int accountId, int clientId)
        {
            // Only the first matching row is used; appending "" turns a DBNull HesuanCode into an
            // empty string.
            DataTable tbl = GetHesuanClient(accountId, clientId);
            if (tbl.Rows.Count > 0)
                return tbl.Rows[0]["HesuanCode"] + "";
            else
                return "";
        }

        /// <summary>
        /// 获取核算客户对应编码
        /// </summary>
        public static DataTable GetHesuanClient(int accountId, int clientId)
        {
            // Both IDs are compared as quoted text against the code columns.
            string sql = string.Format("select * from HesuanClient where AccountCode = '{0}' and ClientCode = '{1}'",
                accountId, clientId);

            DataTable tblRes = DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql).Tables[0];
            return tblRes;
        }

        /// <summary>
        /// 获取账套默认客户类型
        /// </summary>
        public static string GetDefaultClientClass(int accountId)
        {
            string sql = string.Format("select DefaultClientClass from Account where AccountCode = '{0}'", accountId);
            // Appending "" turns a null or DBNull result into an empty string.
            return DataRepository.Provider.ExecuteScalar(CommandType.Text, sql) + "";
        }

        /// <summary>
        /// 获取核算项目对应编码
        /// </summary>
        public static string GetHesuanProjectCode(int accountId, int projectId, string projectType)
        {
            DataTable tbl = GetHesuanProject(accountId, projectId, projectType);
            if (tbl.Rows.Count > 0)
                return tbl.Rows[0]["HesuanCode"] + "";
            else
                return "";
        }

        /// <summary>
        /// 获取核算项目对应编码
        /// </summary>
        public static string GetHesuanProjectCodeByRoom(int accountId, int roomId)
        {
            DataTable tbl = GetHesuanProjectByRoom(accountId, roomId);
            if (tbl.Rows.Count > 0)
                return tbl.Rows[0]["HesuanCode"] + "";
            else
                return "";
        }

        /// <summary>
        /// 获取核算项目对应编码
        /// </summary>
        public static DataTable GetHesuanProject(int accountId, int projectId, string projectType)
        {
            // Code is matched against the type prefix followed by the ID. For example, type "B"
            // and ID 7 match 'B7', and an empty or null type matches just '7'. Single quotes in
            // projectType are doubled.
            string sql = string.Format("select * from HesuanProject where AccountCode = '{0}' and Code = '{1}{2}'",
                accountId, (projectType ?? "").Replace("'", "''"), projectId);

            DataTable tblRes = DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql).Tables[0];
            return tblRes;
        }

        /// <summary>
        /// 获取核算项目对应编码
        /// </summary>
        public static DataTable GetHesuanProjectByRoom(int accountId, int roomId)
        {
            // Lookup falls back level by level until one matches: the room ID with no prefix, then
            // its building with prefix "B", then its region and each parent region with prefix
            // "R". For example, room 3 in building 7 in region 2 under region 1 tries '3', 'B7',
            // 'R2' and then 'R1'.
            DataTable tbl = GetHesuanProject(accountId, roomId, "");
            if (tbl.Rows.Count == 0)
            {
                SaRoomService srv = new SaRoomService();
                SaRoom entity = srv.GetByRId(roomId);
                if (entity != null)
                {
                    tbl = GetHesuanProject(accountId, entity.BuildingId, "B");
                    if (tbl.Rows.Count == 0)
                    {
                        SaBuildingService srvBuiding = new SaBuildingService();
                        SaBuilding entityBuilding = srvBuiding.GetByBId(entity.BuildingId);
                        if (entityBuilding != null)
                        {
                            int? regionId = entityBuilding.RegionId;
                            // The climb stops at the first match, at a region with no parent, or
                            // at a region that cannot be loaded.
                            while (regionId != null && tbl.Rows.Count == 0)
                            {
                                tbl = GetHesuanProject(accountId, regionId.Value, "R");
                                SaRegionService srvRegion = new SaRegionService();
                                SaRegion entityRegion = srvRegion.GetByRId(regionId.Value);
                                if (entityRegion != null)
                                {
                                    regionId = entityRegion.RParentId;
                                }
                                else
                                {
                                    regionId = null;
                                }
                            }
                        }
                    }
                }
            }

            // If no level matched, the table from the last query has no rows, so callers see an
            // empty result.
            return tbl;
        }

        #endregion
    }
}
