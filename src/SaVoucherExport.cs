/*
 * Builds XML documents in the ufinterface format from sales vouchers, then either writes them to
 * files under a mapped web path or posts them to a configured finance web service. The constructor
 * turns a comma-separated id string into integer ids. ExportU8 is the only public method: it
 * validates every voucher, loads the account set into SubjectSet, runs ExportProject for room
 * items and ExportClient for customers, and then builds and sends the voucher XML itself. The two
 * private exporters and GetProjectItemClassXml read SubjectSet, so they only work once ExportU8
 * has assigned it. Results reach the caller through OutputMsg, OutputFilename and
 * SuccessVoucherIds, which ExportU8 resets at the start of each call.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Xml;
using System.Collections;
using UFIDA;
using QuariDex.Entities;
namespace QuariDex.Services
{
    /// <summary>
    /// 导出类
    /// </summary>
    public class SaVoucherExport
    {
        /// <summary>
        /// Messages for the caller, filled only by ExportU8: the first validation or export error,
        /// warnings with a warning prefix, a success line in debug mode, or one line per voucher
        /// result returned by the web service.
        /// </summary>
        public ArrayList OutputMsg = new ArrayList();
        /// <summary>
        /// Virtual paths of written files, filled only in debug mode: the room file and the client
        /// file when those steps wrote one, then the voucher file, in that order.
        /// </summary>
        public ArrayList OutputFilename = new ArrayList();
        /// <summary>
        /// In debug mode this is every parsed id joined by commas. In web-service mode it is the
        /// value returned by UpdateVoucherExportFlagByCode. It stays empty when ExportU8 fails or
        /// when that update throws.
        /// </summary>
        public string SuccessVoucherIds; //导出成功的凭证

        /// <summary>
        /// Boxed ints in input order, with duplicates kept. Every loop in ExportU8 and both
        /// exporters walk this list, and the first entry names the debug voucher file.
        /// </summary>
        private ArrayList lstVoucherId = new ArrayList(); //参数
        /// <summary>
        /// Used only in debug mode, to map the export virtual path to a disk folder.
        /// </summary>
        private HttpServerUtility Server; //用于产生输出文件路径
        /// <summary>
        /// Null until ExportU8 assigns it after validation. It supplies the account set code, the
        /// sender name and the interface URL that decides between file output and web-service
        /// posting.
        /// </summary>
        private VoucherBase.SubjectSet SubjectSet;

        //参数说明：
        //voucherIds 需要传输的凭证Id列表
        //server HttpServerUtility
        public SaVoucherExport(string voucherIds, HttpServerUtility server)
        {
            // A null voucherIds throws at Split below, after Server has already been stored.
            this.Server = server;

            // Each piece is trimmed, skipped if it is blank, and converted if possible. For
            // example, "12, ,x,7" gives [12, 7]: the blank piece is skipped and "x" throws inside
            // Convert and is silently dropped.
            string[] ids = voucherIds.Split(',');
            foreach (string id in ids)
            {
                if (id.Trim() != "")
                {
                    try
                    {
                        // Out-of-range numbers such as "99999999999" also throw here and are
                        // dropped in the same way, so bad input never stops construction.
                        int vid = Convert.ToInt32(id.Trim());
                        lstVoucherId.Add(vid);

                    }
                    catch
                    {
                        //若传入的字符串转换为int型失败，说明是非法数据，将其忽略！
                    }
                }
            }
        }
        //获取项目核算明细项
        private string GetProjectItemClassXml(DataTable tbRoom, string ClassTableName, string ItemCode)
        {
            // Builds the nested itemclass elements for one item category. It loads every class row
            // for the category's class table and starts a depth-first walk from each grade-1 row,
            // joining the fragments in Select order.
            string xml = "";
            //查询房源核算的基本档案类表数据
            DataTable tbClass = UFIDA.VoucherU8.GetItemClass(this.SubjectSet.SubjectSetCode, ClassTableName);
            // Only grade-1 rows start a walk. A deeper class is output only when a chain of grade
            // and code-prefix matches leads down to it from a grade-1 row.
            DataRow[] drs = tbClass.Select("iItemCgrade = 1");
            foreach (DataRow dr in drs)
            {
                xml += GetProjectItemClassXmlSingle(dr, tbRoom, tbClass, ItemCode);
            }
            return xml;
        }
        //获取房源核算明细项一项
        private string GetProjectItemClassXmlSingle(DataRow drClass, DataTable tbRoom, DataTable tbClass, string ItemCode)
        {
            // Writes this class's opening tag, then all matching subclasses recursively, then the
            // item rows filed under this class, then the closing tag. Items therefore follow the
            // nested subclass elements inside the same parent.
            string xml = "";
            VoucherBase.AppendLine(ref xml, string.Format("<itemclass citemccode=\"{0}\" citemcname=\"{1}\" iitemcgrade=\"{2}\" bitemcend=\"{3}\">",
                VoucherBase.EncodeXmlData(drClass["cItemCcode"]),
                VoucherBase.EncodeXmlData(drClass["cItemCname"]),
                VoucherBase.EncodeXmlData(drClass["iItemCgrade"]),
                VoucherBase.EncodeXmlData(drClass["bItemCend"])));
            //先输出下级
            DataRow[] drChilds = tbClass.Select(string.Format("iItemCgrade = {0} and cItemCcode like '{1}%'", int.Parse(drClass["iItemCgrade"].ToString()) + 1, drClass["cItemCcode"]));
            // Children are the rows exactly one grade deeper whose code starts with this code. For
            // example, class "01" at grade 1 picks up "0101" at grade 2, and "0101" then picks up
            // "010101" at grade 3. A class with no children and no rooms is still written as an
            // empty element.
            foreach (DataRow drChild in drChilds)
            {
                xml += GetProjectItemClassXmlSingle(drChild, tbRoom, tbClass, ItemCode);
            }
            //输出自己
            DataRow[] drRooms = tbRoom.Select(string.Format("ClassCode = '{0}' and ItemCode = '{1}'", drClass["cItemCcode"], ItemCode));
            // Rooms are matched on both the class code and the category code, so the same class
            // code used under two categories only picks up rooms of the category being written.
            foreach (DataRow drRoom in drRooms)
            {
                VoucherBase.AppendLine(ref xml, string.Format("<item citemcode=\"{0}\" citemname=\"{1}\" citemccode=\"{2}\" />",
                    VoucherBase.EncodeXmlData(drRoom["Code"]),
                    VoucherBase.EncodeXmlData(drRoom["Name"]),
                    VoucherBase.EncodeXmlData(drClass["cItemCcode"])));
            }
            // Every opening tag written above is closed here, even when the class has no rooms and
            // no children.
            VoucherBase.AppendLine(ref xml, "</itemclass>");
            return xml;
        }
        //导出房源项目
        //返回值：0：不导出；1：有数据导出；
        //参数：OutputFilename 导出xml文件的路径；OutputError错误提示；OutputWarn警告信息；
        private int ExportProject(ref string OutputFilename, ref string OutputError, ref string OutputWarn)
        {
            // Clearing the three ref outputs first lets ExportU8 treat a non-empty OutputError as
            // the only failure signal.
            OutputFilename = "";
            OutputError = "";
            OutputWarn = "";
            // Distinct RoomId values from all details whose subject has project accounting
            // enabled. The second loop reads them back in this order.
            ArrayList rooms = new ArrayList();

            SaVoucherService service = new SaVoucherService();
            SaVoucherDtlService service_dtl = new SaVoucherDtlService();
            SaVoucher voucher;
            TList<SaVoucherDtl> details;
            DataTable tbSubject;

            // First pass, before any XML is built: vouchers that no longer load are skipped. Any
            // project-accounted detail without a room ends the whole step with an error that names
            // the subject code and name.
            foreach (int vid in lstVoucherId)
            {
                voucher = service.GetByVId(vid);
                if (voucher != null)
                {
                    details = service_dtl.GetByVoucherId(vid);
                    foreach (SaVoucherDtl det in details)
                    {
                        // The subject is looked up by the voucher's account id and the detail's
                        // subject code. bool.Parse accepts only "True" or "False" text, so the
                        // bItem column must convert to that form.
                        tbSubject = VoucherU8.GetSubject(voucher.AccountId.ToString(), det.VdSubjectCode);
                        if (tbSubject.Rows.Count > 0 && bool.Parse(tbSubject.Rows[0]["bItem"].ToString()))
                        {
                            // A null RoomId and a RoomId of 0 both count as missing.
                            if (det.RoomId == null || int.Parse(det.RoomId.ToString()) == 0)
                            {
                                OutputError = string.Format("科目“{0}”为项目核算，但凭证明细未录入房源", det.VdSubjectCode + " " + tbSubject.Rows[0]["ccode_name"]);
                                return 0; //必须录入房源，否则无法导出
                            }
                            // IndexOf compares boxed values by Equals, so a room used in several
                            // details or vouchers is collected once.
                            if (rooms.IndexOf(det.RoomId) < 0)
                            {
                                rooms.Add(det.RoomId);
                            }
                        }
                    }
                }
            }

            // The header is built before the per-room checks. Any later return 0 throws away this
            // partly built string.
            string xml = "";
            //输出xml抬头
            VoucherBase.AppendLine(ref xml, "<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            // The receiver is fixed and the sender comes from the account set's settings, passed
            // through EncodeXmlData; the other root attributes are fixed.
            VoucherBase.AppendLine(ref xml, string.Format("<ufinterface roottag=\"fitem\" billtype=\"gl\" docid=\"\" receiver=\"{0}\" sender=\"{1}\" proc=\"add\" codeexchanged=\"N\" exportneedexch=\"N\" renewproofno=\"Y\" >", "u8", VoucherBase.EncodeXmlData(this.SubjectSet.FinanceInterfaceSender)));
            //构造房源核算大类累计表
            DataTable tbItem = new DataTable();
            // One row per item category code (FItem), cached from VoucherU8.GetItem, so each
            // category is fetched once and later produces exactly one fitem element.
            tbItem.Columns.Add("ItemCode");
            tbItem.Columns.Add("TableName");
            tbItem.Columns.Add("ClassTableName");
            tbItem.Columns.Add("citem_name");
            tbItem.Columns.Add("citem_text");
            tbItem.Columns.Add("crule");
            //构造房源累计表
            DataTable tbRoom = new DataTable();
            // Rooms that still need to be created in the ledger. GetProjectItemClassXml later
            // selects from this table by ClassCode and ItemCode.
            tbRoom.Columns.Add("Code");
            tbRoom.Columns.Add("Name");
            tbRoom.Columns.Add("ClassCode");
            tbRoom.Columns.Add("ItemCode");

            // Becomes true only when at least one room reaches the append step. If every room
            // already exists or only raises a warning, the method returns 0 with no error and
            // nothing is sent.
            bool NeedExport = false;
            //循环有房源，以检查是否全部已经设置核算名称和核算编码，项目分类和项目大类
            foreach (int roomid in rooms)
            {
                string HesuanCode = "";
                string HesuanName = "";
                string RoomName = "";
                string FitemClass = "";
                string FItem = "";

                // The account set code must parse as an int here. Only the first returned row is
                // read.
                DataTable tbHesuan = SaVoucherService.GetHesuanProjectByRoom(int.Parse(this.SubjectSet.SubjectSetCode), roomid);
                if (tbHesuan.Rows.Count > 0)
                {
                    // Appending "" turns null or DBNull column values into "", so the emptiness
                    // checks below catch missing settings.
                    HesuanCode = tbHesuan.Rows[0]["HesuanCode"] + "";
                    HesuanName = tbHesuan.Rows[0]["PName"] + "";
                    FitemClass = tbHesuan.Rows[0]["FitemClass"] + "";
                    FItem = tbHesuan.Rows[0]["Fitem"] + "";
                }
                RoomName = SaRoomService.GetRoomFullNameIncludeBuilding(roomid);
                // The checks run in order (finance code, accounting name, class and category), and
                // the first missing value ends the whole step with the room's full name in the
                // message.
                if (HesuanCode == "")
                {
                    OutputError = string.Format("房源“{0}”未设置财务编码", RoomName);
                    return 0;
                }
                if (HesuanName == "")
                {
                    OutputError = string.Format("房源“{0}”未设置核算名称", RoomName);
                    return 0;
                }
                if (FitemClass == "" || FItem == "")
                {
                    OutputError = string.Format("房源“{0}”未设置项目分类或项目大类", RoomName);
                    return 0;
                }

                //该房源是否已经登记，如果登记则略过
                DataRow[] drRs = tbRoom.Select(string.Format("Code = '{0}' and ItemCode = '{1}'", HesuanCode, FItem));
                // Two room ids that map to the same accounting code under the same category
                // produce only one item entry.
                if (drRs.Length > 0) continue;
                //检查房源核算大类是否已经登记
                DataRow dr;
                drRs = tbItem.Select(string.Format("ItemCode = '{0}'", FItem));
                // A category is fetched from the ledger once. Later rooms in the same category
                // reuse the cached row.
                if (drRs.Length > 0)
                {
                    dr = drRs[0];
                }
                else
                {
                    DataTable tbFitem = VoucherU8.GetItem(this.SubjectSet.SubjectSetCode, FItem);
                    // A category code that the ledger does not know ends the step with an error
                    // naming that code.
                    if (!(tbFitem.Rows.Count > 0))
                    {
                        OutputError = string.Format("项目大类“{0}”在U8系统中不存在", FItem);
                        return 0;
                    }
                    dr = tbItem.NewRow();
                    dr["ItemCode"] = FItem;
                    dr["TableName"] = tbFitem.Rows[0]["cTable"];
                    dr["ClassTableName"] = tbFitem.Rows[0]["cClassTable"];
                    dr["citem_name"] = tbFitem.Rows[0]["citem_name"];
                    dr["citem_text"] = tbFitem.Rows[0]["citem_text"];
                    dr["crule"] = tbFitem.Rows[0]["crule"];
                    tbItem.Rows.Add(dr);
                }
                // The category's item table name is what the existence check below queries.
                string TableName = dr["TableName"].ToString();
                //检查U8中房源和分类是否已经存在
                switch (VoucherU8.CheckPBSExists(this.SubjectSet.SubjectSetCode, TableName, HesuanName, HesuanCode, FitemClass))
                {
                    // Result codes: 0 means the room is absent and is queued; 1 means it already
                    // exists and is skipped; 2 means a class mismatch and ends the step with an
                    // error; 3 means a name mismatch, which adds a warning and skips the room. Any
                    // other value leaves the switch and also queues the room. The category row was
                    // cached before this check, so a category whose rooms are all skipped still
                    // gets a fitem element with no item entries.
                    case 0:
                        //不存在则输出xml
                        break;
                    case 1:
                        continue; //若存在则无需导出，直接执行下一项检查
                    case 2:
                        OutputError += string.Format("房源“{0}”的分类和U8系统不一致\n", RoomName);
                        return 0;
                    case 3:
                        // Warnings build up with a newline after each one and go back through
                        // OutputWarn, even when the method later returns 1.
                        OutputWarn += string.Format("房源“{0}”的核算名称和U8系统不一致\n", RoomName);
                        continue;
                }
                //输出全部房源
                DataRow dr2 = tbRoom.NewRow();
                // The queued row carries the class and category codes that decide where
                // GetProjectItemClassXml places this item.
                dr2["Code"] = HesuanCode;
                dr2["Name"] = HesuanName;
                dr2["ClassCode"] = FitemClass;
                dr2["ItemCode"] = FItem;
                tbRoom.Rows.Add(dr2);
                NeedExport = true;
            }
            // Returns with OutputError still empty, so ExportU8 goes on to the client step.
            if (!NeedExport) return 0;


            //循环处理房源
            foreach (DataRow dr in tbItem.Rows)
            {
                //输出房源项目
                string Item_Code = dr["ItemCode"].ToString();
                // Each cached category becomes one fitem element: its header attributes, a
                // structure block listing its fields, then the class tree holding the queued
                // rooms.
                string Class_Table_Name = dr["ClassTableName"] + "";
                VoucherBase.AppendLine(ref xml, string.Format("<fitem citem_class=\"{0}\" citem_name=\"{1}\" citem_text=\"{2}\" crule=\"{3}\">",
                    VoucherBase.EncodeXmlData(Item_Code),
                    VoucherBase.EncodeXmlData(dr["citem_name"]),
                    VoucherBase.EncodeXmlData(dr["citem_text"]),
                    VoucherBase.EncodeXmlData(dr["crule"])));
                VoucherBase.AppendLine(ref xml, "<structure>");
                // One field element per structure row from the ledger. The attributes not filled
                // from the row are written empty.
                DataTable tbFitem = VoucherU8.GetItemStructure(this.SubjectSet.SubjectSetCode, Item_Code);
                foreach (DataRow dr2 in tbFitem.Rows)
                {
                    VoucherBase.AppendLine(ref xml, string.Format("<field citem_sqr=\"{0}\" cfield_name=\"{1}\" ctext=\"{2}\" imode=\"{3}\" itype=\"{4}\" ilength=\"{5}\" iscale=\"{6}\" blist=\"{7}\" bsum=\"{8}\" bref=\"{9}\" isubitem=\"{10}\" idefine=\"\" bprimarykey=\"{11}\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"\" ialign=\"\" />",
                        VoucherBase.EncodeXmlData(dr2["citem_sqr"]),
                        VoucherBase.EncodeXmlData(dr2["cfield_name"]),
                        VoucherBase.EncodeXmlData(dr2["ctext"]),
                        VoucherBase.EncodeXmlData(dr2["imode"]),
                        VoucherBase.EncodeXmlData(dr2["itype"]),
                        VoucherBase.EncodeXmlData(dr2["ilength"]),
                        VoucherBase.EncodeXmlData(dr2["iscale"]),
                        VoucherBase.EncodeXmlData(dr2["blist"]),
                        VoucherBase.EncodeXmlData(dr2["bsum"]),
                        VoucherBase.EncodeXmlData(dr2["bref"]),
                        VoucherBase.EncodeXmlData(dr2["isubitem"]),
                        VoucherBase.EncodeXmlData(dr2["bprimarykey"])));
                }
                VoucherBase.AppendLine(ref xml, "</structure>");
                // The class tree is a multi-line fragment inserted as one appended block.
                string itemccodes = GetProjectItemClassXml(tbRoom, Class_Table_Name, Item_Code);
                VoucherBase.AppendLine(ref xml, itemccodes);
                VoucherBase.AppendLine(ref xml, "</fitem>");
            }

            VoucherBase.AppendLine(ref xml, "</ufinterface>");


            // The interface URL chooses the output: "debug" in any letter case writes a file, any
            // other non-empty value is treated as a web-service address, and an empty value is an
            // error.
            if (this.SubjectSet.FinanceInterfaceUrl.ToLower() == "debug")
            {
                //输出XML并写文件
                string filename = string.Format("房源_{0}.xml", (int)rooms[0]);
                // The file is named after the first collected room id, which may not be one of the
                // rooms actually exported. For example, rooms [15, 8] give a name ending in
                // "_15.xml", and a later run for the same first room replaces that file.
                string urlpath = VoucherBase.GetVoucherExportPath();
                // MapPath turns the virtual export path into a disk path. The returned url and the
                // written file share the same file name, each joined by plain string
                // concatenation.
                string syspath = Server.MapPath(urlpath);
                string url = urlpath + filename;
                string file = syspath + filename;

                //输出文件
                DirectoryInfo outputDir = new DirectoryInfo(syspath);
                // The output folder is created on first use.
                if (!outputDir.Exists)
                {
                    outputDir.Create();
                }
                // The writer overwrites any existing file. Splitting on '\n' and calling WriteLine
                // rewrites every line with the platform newline, and if the text ends with '\n' an
                // extra blank line is written at the end.
                StreamWriter sw = new StreamWriter(file, false, System.Text.Encoding.GetEncoding("utf-8"));
                foreach (string line in xml.Split('\n'))
                {
                    sw.WriteLine(line);
                }
                sw.Close();
                // Only the virtual url is returned, and ExportU8 adds it to its file list.
                OutputFilename = url;
                return 1;
            }
            else
            {
                if (this.SubjectSet.FinanceInterfaceUrl != "")
                {
                    //发布到WebService
                    XmlDocument outputxml = VoucherBase.GetOutputVoucherResult(xml, this.SubjectSet.FinanceInterfaceUrl, ref OutputError);
                    // GetOutputVoucherResult may already have set OutputError. The generic address
                    // message is used only when it left the error empty.
                    if (outputxml == null)
                    {
                        if (OutputError == "") OutputError = "发送到财务平台出错，请确认配置的监听地址是否正确！";
                        return 0;
                    }
                    else
                    {
                        XmlNodeList nodes = null;
                        try
                        {
                            // Any exception while reading the response is reported with the same
                            // generic address message.
                            nodes = outputxml.GetElementsByTagName("item");
                        }
                        catch
                        {
                            OutputError = "发送到财务平台出错，请确认配置的监听地址是否正确！";
                            return 0;
                        }
                        // A response with no item elements is treated as a failed send.
                        if (nodes.Count == 0)
                        {
                            OutputError = "发送到财务平台出错，请确认配置的监听地址是否正确！";
                            return 0;
                        }
                        else
                        {
                            // Each item node whose succeed attribute is "0" counts as a success.
                            // For any other value, or a missing one, the dsc text is added to
                            // OutputError with a newline, and ExportU8 treats that as fatal.
                            int i = -1;
                            foreach (XmlNode node in nodes)
                            {
                                i++;
                                string key = node.Attributes["key"] == null ? "" : node.Attributes["key"].InnerText;
                                string RoomName = "";
                                if ((node.Attributes["succeed"] == null ? "" : node.Attributes["succeed"].InnerText) == "0")
                                {
                                    //房源导出成功
                                }
                                else
                                {
                                    if (RoomName == "")
                                    {
                                        OutputError += string.Format("房源导出失败：{0}", node.Attributes["dsc"] == null ? "" : node.Attributes["dsc"].InnerText) + "\n";
                                    }
                                    else
                                    {
                                        OutputError += string.Format("房源“{0}”导出失败：{1}", RoomName, node.Attributes["dsc"] == null ? "" : node.Attributes["dsc"].InnerText) + "\n";
                                    }
                                }
                            }
                            // Returns 1 even when some items failed. Callers must look at
                            // OutputError, not the return value.
                            return 1;
                        }
                    }
                }
                else
                {
                    // An empty interface URL is a configuration error and nothing is sent.
                    OutputError = "未定义财务平台的监听地址，请先配置监听地址！";
                    return 0;
                }
            }
        }
        //导出客户
        //返回值：0：不导出；1：有数据导出；
        //参数：OutputFilename 导出xml文件的路径；OutputError错误提示；OutputWarn警告信息；
        private int ExportClient(ref string OutputFilename, ref string OutputError, ref string OutputWarn)
        {
            // Clears the outputs for the same reason as in ExportProject, because ExportU8 judges
            // failure only by a non-empty error.
            OutputFilename = "";
            OutputError = "";
            OutputWarn = "";
            // Distinct ClientId values from details whose subject has customer accounting (bCus)
            // enabled, collected in the same way as rooms.
            ArrayList clients = new ArrayList();

            SaVoucherService service = new SaVoucherService();
            SaVoucherDtlService service_dtl = new SaVoucherDtlService();
            SaVoucher voucher;
            TList<SaVoucherDtl> details;
            DataTable tbSubject;

            // First pass: any customer-accounted detail without a client, meaning null or 0, ends
            // the step with the subject code and name before any XML is built.
            foreach (int vid in lstVoucherId)
            {
                voucher = service.GetByVId(vid);
                if (voucher != null)
                {
                    details = service_dtl.GetByVoucherId(vid);
                    foreach (SaVoucherDtl det in details)
                    {
                        tbSubject = VoucherU8.GetSubject(voucher.AccountId.ToString(), det.VdSubjectCode);
                        if (tbSubject.Rows.Count > 0 && bool.Parse(tbSubject.Rows[0]["bCus"].ToString()))
                        {
                            if (det.ClientId == null || int.Parse(det.ClientId.ToString()) == 0)
                            {
                                OutputError = string.Format("科目“{0}”为客户核算，但凭证明细未录入客户", det.VdSubjectCode + " " + tbSubject.Rows[0]["ccode_name"]);
                                return 0; //必须录入客户，否则无法导出
                            }
                            // Boxed-value comparison keeps each client id once across all
                            // vouchers.
                            if (clients.IndexOf(det.ClientId) < 0)
                            {
                                clients.Add(det.ClientId);
                            }
                        }
                    }
                }
            }

            string xml = "";
            //输出xml抬头
            VoucherBase.AppendLine(ref xml, "<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            // The root tag is customer; the other root attributes match the room document.
            VoucherBase.AppendLine(ref xml, string.Format("<ufinterface roottag=\"customer\" billtype=\"gl\" docid=\"\" receiver=\"{0}\" sender=\"{1}\" proc=\"add\" codeexchanged=\"N\" exportneedexch=\"N\" renewproofno=\"Y\" >", "u8", this.SubjectSet.FinanceInterfaceSender));

            SaClientService service2 = new SaClientService();
            SaClientPersonalService service3_p = new SaClientPersonalService();
            SaClientFirmService service3_f = new SaClientFirmService();

            bool NeedExport = false;

            // Client ids that do not load from the client service are skipped without any message.
            foreach (int cid in clients)
            {
                SaClient client = service2.GetByCId(cid);
                if (client != null)
                {
                    string ClientName = "";
                    string ClientShortName = "";

                    // A personal record is tried first, and its single name fills both the name
                    // and the short name. Failing that, a firm record supplies its own full and
                    // short names. When neither exists, the whole step stops with a generic
                    // "client does not exist" error.
                    SaClientPersonal cp = service3_p.GetByCpClientId(cid);
                    SaClientFirm cf = null;
                    if (cp != null)
                    {
                        ClientName = cp.CpClientName;
                        ClientShortName = cp.CpClientName;
                    }
                    else
                    {
                        cf = service3_f.GetByCfClientId(cid);
                        if (cf != null)
                        {
                            ClientName = cf.CfClientName;
                            ClientShortName = cf.CfClientShortName;
                        }
                        else
                        {
                            OutputError = "客户不存在";
                            return 0;
                        }
                    }

                    string HesuanCode = "";
                    string HesuanClass = "";
 
                    // If an accounting mapping row exists, its CName replaces the short name
                    // picked above.
                    DataTable tbHesuan = SaVoucherService.GetHesuanClient(int.Parse(this.SubjectSet.SubjectSetCode), cid);
                    if (tbHesuan.Rows.Count > 0)
                    {
                        HesuanCode = tbHesuan.Rows[0]["HesuanCode"] + "";
                        HesuanClass = tbHesuan.Rows[0]["HesuanClass"] + "";
                        ClientShortName = tbHesuan.Rows[0]["CName"] + "";
                    }

                    // Missing mapping values are filled in: the client id becomes the code and the
                    // account set's default class becomes the class. For example, client 42 with
                    // no mapping is exported with code "42" and the default class.
                    bool bUseDefault = false;
                    if (HesuanCode == "")
                    {
                        HesuanCode = cid.ToString();
                        bUseDefault = true;
                    }
                    if (HesuanClass == "")
                    {
                        HesuanClass = SaVoucherService.GetDefaultClientClass(int.Parse(this.SubjectSet.SubjectSetCode));
                        bUseDefault = true;
                    }

                    // After the fallbacks the code cannot be empty, so this error fires only when
                    // the mapping and the default class lookup both give no class.
                    if (HesuanCode == "" || HesuanClass == "")
                    {
                        OutputError = string.Format("客户“{0}”未设置财务编码或客户分类", ClientName);
                        return 0;
                    }

                    //将新添加的HESUANCLIENT信息插入到id对应的表里。
                    //如果原表中该id关联的该数据已经指定了客户编码和客户分类，则不再进行此操作。
                    if (bUseDefault)
                    {
                        // The filled-in mapping is saved before the existence check, so it stays
                        // stored even if this step or a later one stops the export.
                        HeSuanClientService hsService = new HeSuanClientService();
                        hsService.Save(int.Parse(this.SubjectSet.SubjectSetCode), cid.ToString(), ClientShortName, HesuanClass, HesuanCode);
                    }

                    //检查U8中是否已经存在
                    switch (VoucherU8.CheckClientExists(this.SubjectSet.SubjectSetCode, ClientShortName, HesuanCode, HesuanClass))
                    {
                        // Same result codes as the room check: 0 queues the customer, 1 skips it,
                        // 2 (class mismatch) ends the step with an error, and 3 (short-name
                        // mismatch) warns and skips. The messages name the client as its code
                        // followed by its name.
                        case 0:
                            //不存在则输出xml
                            break;
                        case 1:
                            continue; //若存在则无需导出，直接执行下一项检查
                        case 2:
                            OutputError += string.Format("客户“{0}”的分类和U8系统不一致\n", HesuanCode + " " + ClientName);
                            return 0;
                        case 3:
                            OutputWarn += string.Format("客户“{0}”的简称和U8系统不一致\n", HesuanCode + " " + ClientName);
                            continue;
                    }
                    // One customer element per new client. Only the code, names and class come
                    // from the data; the rest are empty or fixed defaults.
                    VoucherBase.AppendLine(ref xml, "<customer>");
                    VoucherBase.AppendNode(ref xml, "code", HesuanCode);
                    VoucherBase.AppendNode(ref xml, "name", ClientName);
                    VoucherBase.AppendNode(ref xml, "abbrname", ClientShortName);
                    VoucherBase.AppendNode(ref xml, "sort_code", HesuanClass);
                    VoucherBase.AppendNode(ref xml, "domain_code");
                    VoucherBase.AppendNode(ref xml, "industry");
                    VoucherBase.AppendNode(ref xml, "address");
                    VoucherBase.AppendNode(ref xml, "postcode");
                    VoucherBase.AppendNode(ref xml, "tax_reg_code");
                    VoucherBase.AppendNode(ref xml, "bank_open");
                    VoucherBase.AppendNode(ref xml, "bank_acc_number");
                    VoucherBase.AppendNode(ref xml, "seed_date");
                    VoucherBase.AppendNode(ref xml, "legal_man");
                    VoucherBase.AppendNode(ref xml, "phone");
                    VoucherBase.AppendNode(ref xml, "fax");
                    VoucherBase.AppendNode(ref xml, "email");
                    VoucherBase.AppendNode(ref xml, "contact");
                    VoucherBase.AppendNode(ref xml, "bp");
                    VoucherBase.AppendNode(ref xml, "mobile");
                    VoucherBase.AppendNode(ref xml, "spec_operator");
                    // The discount rate and the credit amount and deadline are written as "0".
                    VoucherBase.AppendNode(ref xml, "discount_rate", "0");
                    VoucherBase.AppendNode(ref xml, "credit_rank");
                    VoucherBase.AppendNode(ref xml, "credit_amount", "0");
                    VoucherBase.AppendNode(ref xml, "credit_deadline", "0");
                    VoucherBase.AppendNode(ref xml, "pay_condition");
                    VoucherBase.AppendNode(ref xml, "devliver_site");
                    VoucherBase.AppendNode(ref xml, "deliver_mode");
                    VoucherBase.AppendNode(ref xml, "head_corp_code");
                    VoucherBase.AppendNode(ref xml, "deli_warehouse");
                    VoucherBase.AppendNode(ref xml, "super_dept");
                    VoucherBase.AppendNode(ref xml, "ap_rest", "0");
                    VoucherBase.AppendNode(ref xml, "last_tr_date");
                    VoucherBase.AppendNode(ref xml, "last_tr_money", "0");
                    VoucherBase.AppendNode(ref xml, "last_rec_date");
                    VoucherBase.AppendNode(ref xml, "last_rec_amount", "0");
                    VoucherBase.AppendNode(ref xml, "end_date");
                    VoucherBase.AppendNode(ref xml, "tr_frequency", "0");
                    VoucherBase.AppendNode(ref xml, "pricegrade");
                    // Creator and modifier both come from the current session's user code, mapped
                    // through GetVoucherUserID, and the modify date is today in yyyy-MM-dd form.
                    string userid = SaVoucherService.GetVoucherUserID(UFIDA.Info.Current.UserCode);
                    VoucherBase.AppendNode(ref xml, "CreatePerson", userid);
                    VoucherBase.AppendNode(ref xml, "ModifyPerson", userid);
                    VoucherBase.AppendNode(ref xml, "ModifyDate", DateTime.Today.ToString("yyyy-MM-dd"));
                    VoucherBase.AppendNode(ref xml, "auth_class");
                    VoucherBase.AppendNode(ref xml, "barcode");
                    VoucherBase.AppendNode(ref xml, "self_define1");
                    VoucherBase.AppendNode(ref xml, "self_define2");
                    VoucherBase.AppendNode(ref xml, "self_define3");
                    VoucherBase.AppendNode(ref xml, "self_define4");
                    VoucherBase.AppendNode(ref xml, "self_define5");
                    VoucherBase.AppendNode(ref xml, "self_define6");
                    VoucherBase.AppendNode(ref xml, "self_define7");
                    VoucherBase.AppendNode(ref xml, "self_define8");
                    VoucherBase.AppendNode(ref xml, "self_define9");
                    VoucherBase.AppendNode(ref xml, "self_define10");
                    VoucherBase.AppendNode(ref xml, "self_define11");
                    VoucherBase.AppendNode(ref xml, "self_define12");
                    VoucherBase.AppendNode(ref xml, "self_define13");
                    VoucherBase.AppendNode(ref xml, "self_define14");
                    VoucherBase.AppendNode(ref xml, "self_define15");
                    VoucherBase.AppendNode(ref xml, "self_define16");
                    VoucherBase.AppendNode(ref xml, "InvoiceCompany");
                    // These flag-style fields get fixed "1" or "0" values for every exported
                    // customer.
                    VoucherBase.AppendNode(ref xml, "Credit", "1");
                    VoucherBase.AppendNode(ref xml, "CreditByHead", "0");
                    VoucherBase.AppendNode(ref xml, "CreditDate", "1");
                    VoucherBase.AppendNode(ref xml, "Memo");
                    VoucherBase.AppendNode(ref xml, "LicenceDate", "0");
                    VoucherBase.AppendNode(ref xml, "LicenceSDate");
                    VoucherBase.AppendNode(ref xml, "LicenceEDate");
                    VoucherBase.AppendNode(ref xml, "LicenceADays");
                    VoucherBase.AppendNode(ref xml, "BusinessDate", "0");
                    VoucherBase.AppendNode(ref xml, "BusinessSDate");
                    VoucherBase.AppendNode(ref xml, "BusinessEDate");
                    VoucherBase.AppendNode(ref xml, "BusinessADays");
                    VoucherBase.AppendNode(ref xml, "ProxyDate", "0");
                    VoucherBase.AppendNode(ref xml, "ProxySDate");
                    VoucherBase.AppendNode(ref xml, "ProxyEDate");
                    VoucherBase.AppendNode(ref xml, "ProxyADays");
                    VoucherBase.AppendNode(ref xml, "bLimitSale", "0");
                    VoucherBase.AppendNode(ref xml, "cCusCountryCode");
                    VoucherBase.AppendNode(ref xml, "cCusEnName");
                    VoucherBase.AppendNode(ref xml, "cCusEnAddr1");
                    VoucherBase.AppendNode(ref xml, "cCusEnAddr2");
                    VoucherBase.AppendNode(ref xml, "cCusEnAddr3");
                    VoucherBase.AppendNode(ref xml, "cCusEnAddr4");
                    VoucherBase.AppendNode(ref xml, "cCusPortCode");
                    VoucherBase.AppendNode(ref xml, "cPrimaryVen");
                    VoucherBase.AppendNode(ref xml, "fCommisionRate");
                    VoucherBase.AppendNode(ref xml, "fInsueRate");
                    // An int overload of AppendNode is used for these flags: bHomeBranch 0 and
                    // bCusState 1.
                    VoucherBase.AppendNode(ref xml, "bHomeBranch", 0);
                    VoucherBase.AppendNode(ref xml, "cBranchAddr");
                    VoucherBase.AppendNode(ref xml, "cBranchPhone");
                    VoucherBase.AppendNode(ref xml, "cBranchPerson");
                    VoucherBase.AppendNode(ref xml, "cCusTradeCCode");
                    VoucherBase.AppendNode(ref xml, "CustomerKCode");
                    VoucherBase.AppendNode(ref xml, "bCusState", 1);
                    VoucherBase.AppendNode(ref xml, "ccusbankcode");
                    VoucherBase.AppendNode(ref xml, "cRelVendor");
                    // The currency name is a fixed literal, with the domestic flag set to 1 and
                    // the overseas and shop flags set to 0.
                    VoucherBase.AppendNode(ref xml, "ccusexch_name", "人民币");
                    VoucherBase.AppendNode(ref xml, "bshop", 0);
                    VoucherBase.AppendNode(ref xml, "bcusdomestic", 1);
                    VoucherBase.AppendNode(ref xml, "bcusoverseas", 0);
                    VoucherBase.AppendNode(ref xml, "ccuscreditcompany");
                    VoucherBase.AppendNode(ref xml, "ccussaprotocol");
                    VoucherBase.AppendNode(ref xml, "ccusexprotocol");
                    VoucherBase.AppendNode(ref xml, "ccusotherprotocol");
                    VoucherBase.AppendNode(ref xml, "fcusdiscountrate");
                    VoucherBase.AppendNode(ref xml, "sa_invoicecustomersall");
                    VoucherBase.AppendLine(ref xml, "</customer>");

                    // Set only after a full customer element has been appended.
                    NeedExport = true;
                }
            }

            // Returning before the closing tag throws away a document that holds only the header.
            if (!NeedExport) return 0;
            VoucherBase.AppendLine(ref xml, "</ufinterface>");

            //输出XML并写文件
            if (this.SubjectSet.FinanceInterfaceUrl.ToLower() == "debug")
            {
                // The file is named after the first collected client id, whether or not that
                // client was exported.
                string filename = string.Format("客户_{0}.xml", ((int)clients[0]).ToString());
                string urlpath = VoucherBase.GetVoucherExportPath();
                string syspath = this.Server.MapPath(urlpath);
                string url = urlpath + filename;
                string file = syspath + filename;

                //输出文件
                DirectoryInfo outputDir = new DirectoryInfo(syspath);
                if (!outputDir.Exists)
                {
                    outputDir.Create();
                }
                StreamWriter sw = new StreamWriter(file, false, System.Text.Encoding.GetEncoding("utf-8"));
                foreach (string line in xml.Split('\n'))
                {
                    sw.WriteLine(line);
                }
                sw.Close();
                OutputFilename = url;
                return 1;
            }
            else
            {
                if (this.SubjectSet.FinanceInterfaceUrl != "")
                {
                    //发布到WebService
                    XmlDocument outputxml = VoucherBase.GetOutputVoucherResult(xml, this.SubjectSet.FinanceInterfaceUrl, ref OutputError);
                    // The send and response handling match the room step; only the messages
                    // differ.
                    if (outputxml == null)
                    {
                        if (OutputError == "") OutputError = "发送到财务平台出错，请确认配置的监听地址是否正确！";
                        return 0;
                    }
                    else
                    {
                        XmlNodeList nodes = null;
                        try
                        {
                            nodes = outputxml.GetElementsByTagName("item");
                        }
                        catch
                        {
                            OutputError = "发送到财务平台出错，请确认配置的监听地址是否正确！";
                            return 0;
                        }
                        if (nodes.Count == 0)
                        {
                            OutputError = "发送到财务平台出错，请确认配置的监听地址是否正确！";
                            return 0;
                        }
                        else
                        {
                            // The key attribute of each response item is used as the client label
                            // in failure messages. Without it, the unnamed form of the message is
                            // used.
                            int i = -1;
                            foreach (XmlNode node in nodes)
                            {
                                i++;
                                string key = node.Attributes["key"] == null ? "" : node.Attributes["key"].InnerText;
                                string ClientName = key;
                                if ((node.Attributes["succeed"] == null ? "" : node.Attributes["succeed"].InnerText) == "0")
                                {
                                    //客户导出成功
                                }
                                else
                                {
                                    if (ClientName == "")
                                    {
                                        OutputError += string.Format("客户导出失败：{0}", node.Attributes["dsc"] == null ? "" : node.Attributes["dsc"].InnerText) + "\n";
                                    }
                                    else
                                    {
                                        OutputError += string.Format("客户“{0}”导出失败：{1}", ClientName, node.Attributes["dsc"] == null ? "" : node.Attributes["dsc"].InnerText) + "\n";
                                    }
                                }
                            }
                            // Returns 1 even if some customers failed. The failures stay in
                            // OutputError, which makes ExportU8 stop.
                            return 1;
                        }
                    }
                }
                else
                {
                    OutputError = "未定义财务平台的监听地址，请先配置监听地址！";
                    return 0;
                }
            }
        }
        //导出U8系统
        //返回导出是否成功，并收集OutputMsg信息。
        public int ExportU8()
        {
            // Resets all three outputs, so each call reports only its own run.
            OutputMsg.Clear();
            OutputFilename.Clear();
            SuccessVoucherIds = "";

            //导出前的检查，如果检查不通过，则终止导出。
            int AccountId = 0;
            // Assigned in the voucher-building loop below. It ends up holding the last voucher's
            // ProjectId, which is what gets passed to the export-flag update.
            int ProjectId = 0;
            SaVoucherService service = new SaVoucherService();
            SaVoucherDtlService service1 = new SaVoucherDtlService();
            // Every voucher is validated before anything is exported or sent. The first failure
            // adds one message and returns 0.
            foreach (int id in lstVoucherId)
            {
                SaVoucher voucher = service.GetByVId(id);
                //检查是否是已复核的凭证
                string err = SaVoucherService.CanExport(voucher);
                // CanExport gets the voucher as loaded, possibly null, and any non-empty text it
                // returns blocks the export.
                if (err != "")
                {
                    OutputMsg.Add(err);
                    return 0;
                }
                // The first voucher fixes the account set, and any later voucher from a different
                // account set stops the export.
                if (AccountId == 0)
                {
                    AccountId = voucher.AccountId;
                }
                else
                {
                    //检查是否是多帐套凭证
                    if (voucher.AccountId != AccountId)
                    {
                        OutputMsg.Add("请选择同一帐套的凭证进行导出");
                        return 0;
                    }
                }
                //检查操作员是否已经在U8中
                err = SaVoucherService.CheckVoucherUserExistsU8(id);
                // Each voucher's operator must already exist in the ledger; the message comes from
                // CheckVoucherUserExistsU8.
                if (err != "")
                {
                    OutputMsg.Add(err);
                    return 0;
                }
            }

            // SubjectSet must be set here, before ExportProject and ExportClient, because both
            // read its code, sender and URL.
            this.SubjectSet = new VoucherBase.SubjectSet(AccountId.ToString());

            //导出项目
            string OutputFilename_fitem = "";
            string OutputError_fitem = "";
            string OutputWarn_fitem = "";
            // The return value is ignored. Only a non-empty error stops the run, so an error in
            // the room step means no customers or vouchers are sent, while warnings are kept and
            // the run goes on.
            ExportProject(ref OutputFilename_fitem, ref OutputError_fitem, ref OutputWarn_fitem); 
            if (OutputError_fitem != "")
            {
                OutputMsg.Add(OutputError_fitem);
                return 0;
            }
            if (OutputWarn_fitem != "")
            {
                OutputMsg.Add("警告：" + OutputWarn_fitem);
            }
            //导出客户
            string OutputFilename_client = "";
            string OutputError_client = "";
            string OutputWarn_client = "";
            // Customers are exported after rooms and before vouchers, and any error here stops
            // before the voucher document is built.
            ExportClient(ref OutputFilename_client, ref OutputError_client, ref OutputWarn_client);
            if (OutputError_client != "")
            {
                OutputMsg.Add(OutputError_client);
                return 0;
            }
            if (OutputWarn_client != "")
            {
                OutputMsg.Add("警告：" + OutputWarn_client);
            }
            //输出凭证
            string xml = "";
            //输出xml抬头
            VoucherBase.AppendLine(ref xml, "<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            // The voucher document uses the root tag voucher, with the same fixed attributes as
            // the other two documents.
            VoucherBase.AppendLine(ref xml, string.Format("<ufinterface roottag=\"voucher\" billtype=\"gl\" docid=\"\" receiver=\"{0}\" sender=\"{1}\" proc=\"add\" codeexchanged=\"N\" exportneedexch=\"N\" renewproofno=\"Y\" >", "u8", this.SubjectSet.FinanceInterfaceSender));

            //循环输出所有凭证
            foreach (int id in lstVoucherId)
            {
                //输出总账凭证
                SaVoucher voucher = service.GetByVId(id);
                // A voucher that no longer loads at this point throws ApplicationException instead
                // of returning 0 with a message.
                if (voucher == null) throw new ApplicationException("凭证不存在");
                // Overwritten on every pass, so after the loop it belongs to the last voucher in
                // the list.
                ProjectId = voucher.ProjectId;
                // VCode serves as both the element id and voucher_id. The web-service response
                // echoes it back as voucher_id, which the result loop reads.
                VoucherBase.AppendLine(ref xml, "<voucher id=\"" + voucher.VCode + "\">");
                VoucherBase.AppendLine(ref xml, "<voucher_head>");
                VoucherBase.AppendNode(ref xml, "company", "");
                VoucherBase.AppendNode(ref xml, "voucher_type", voucher.VType);
                VoucherBase.AppendNode(ref xml, "fiscal_year", voucher.VFiscalYear);
                string VAccountingPeriod = "00" + voucher.VAccountingPeriod.ToString();
                // The period is zero-padded to two digits: 3 becomes "003" and then "03", and 12
                // becomes "0012" and then "12".
                VoucherBase.AppendNode(ref xml, "accounting_period", VAccountingPeriod.Substring(VAccountingPeriod.Length - 2));
                VoucherBase.AppendNode(ref xml, "voucher_id", voucher.VCode);
                VoucherBase.AppendNode(ref xml, "attachment_number", voucher.VReceiptCount);
                VoucherBase.AppendNode(ref xml, "date", voucher.VDate.ToString("yyyy-MM-dd"));
                //vouchermaker 制单人的编码
                VoucherBase.AppendNode(ref xml, "enter", SaVoucherService.GetVoucherUserID(voucher.VOperatorId));
                VoucherBase.AppendNode(ref xml, "cashier");
                //signature 审核人的编码。由于FDC还没有添加审核人，故此处为空并且经过审核的凭证也将不能修改。
                VoucherBase.AppendNode(ref xml, "signature", "N");
                VoucherBase.AppendNode(ref xml, "checker");
                VoucherBase.AppendNode(ref xml, "posting_date");//过账日期
                VoucherBase.AppendNode(ref xml, "posting_person");
                VoucherBase.AppendNode(ref xml, "voucher_making_system", "FDC");
                VoucherBase.AppendNode(ref xml, "memo1");
                VoucherBase.AppendNode(ref xml, "memo2");
                // reserve1 carries the name of the ExportSystem enum value, and reserve2 carries
                // this voucher's VId.
                VoucherBase.AppendNode(ref xml, "reserve1", VoucherU8.ExportSystem.SalesManage.ToString());
                VoucherBase.AppendNode(ref xml, "reserve2", voucher.VId); //将凭证在FDC里对应的voucherid放到reserve2里面。
                VoucherBase.AppendNode(ref xml, "revokeflag");//对应U8：the_flag
                VoucherBase.AppendLine(ref xml, "</voucher_head>");

                VoucherBase.AppendLine(ref xml, "<voucher_body>");

                //输出明细项
                TList<SaVoucherDtl> details = service1.GetByVoucherId(voucher.VId);
                // Numbers the entries from 1 within each voucher: the third detail gets entry_id
                // 3.
                int nDetail = 0;

                foreach (SaVoucherDtl detail in details)
                {
                    VoucherBase.AppendLine(ref xml, "<entry>");
                    VoucherBase.AppendLine(ref xml);
                    VoucherBase.AppendNode(ref xml, "entry_id", nDetail + 1);
                    VoucherBase.AppendNode(ref xml, "account_code", detail.VdSubjectCode);
                    VoucherBase.AppendNode(ref xml, "abstract", detail.VdSummary);
                    VoucherBase.AppendNode(ref xml, "settlement");
                    VoucherBase.AppendNode(ref xml, "document_id", voucher.VCode);
                    VoucherBase.AppendNode(ref xml, "document_date");
                    VoucherBase.AppendNode(ref xml, "currency", detail.VdMoneyType);
                    VoucherBase.AppendNode(ref xml, "unit_price");
                    VoucherBase.AppendNode(ref xml, "exchange_rate1");
                    // The exchange rate goes into exchange_rate2. The Cash amounts fill the
                    // primary debit and credit fields, and the Money amounts fill the
                    // natural-currency fields.
                    VoucherBase.AppendNode(ref xml, "exchange_rate2", detail.VdExchangeRate.ToString());
                    VoucherBase.AppendNode(ref xml, "debit_quantity");
                    VoucherBase.AppendNode(ref xml, "primary_debit_amount", detail.VdDebitCash.ToString());
                    VoucherBase.AppendNode(ref xml, "secondary_debit_amount");
                    VoucherBase.AppendNode(ref xml, "natural_debit_currency", detail.VdDebitMoney.ToString());
                    VoucherBase.AppendNode(ref xml, "credit_quantity");
                    VoucherBase.AppendNode(ref xml, "primary_credit_amount", detail.VdCrebitCash.ToString());
                    VoucherBase.AppendNode(ref xml, "secondary_credit_amount");
                    VoucherBase.AppendNode(ref xml, "natural_credit_currency", detail.VdCrebitMoney.ToString());
                    VoucherBase.AppendNode(ref xml, "bill_type");
                    VoucherBase.AppendNode(ref xml, "bill_id");
                    VoucherBase.AppendNode(ref xml, "bill_date");
                    VoucherBase.AppendLine(ref xml, "<auxiliary_accounting>");
                    // Every entry carries the same fixed list of auxiliary items. Only cust_id and
                    // item_id can hold values, and the others are empty.
                    VoucherBase.AppendLine(ref xml, "<item name=\"dept_id\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"personnel_id\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"supplier_id\"></item>");

                    //如果科目是客户核算，则输出客户
                    DataTable tbSubject = VoucherU8.GetSubject(voucher.AccountId.ToString(), detail.VdSubjectCode);
                    // cust_id is filled when the subject is customer-accounted and ClientId is
                    // set. The code comes from GetHesuanClientCode, which matches the mapping that
                    // ExportClient may have just saved.
                    if (tbSubject.Rows.Count > 0 && bool.Parse(tbSubject.Rows[0]["bCus"].ToString()) && detail.ClientId != null)
                        VoucherBase.AppendLine(ref xml, "<item name=\"cust_id\">" + VoucherBase.EncodeXmlData(SaVoucherService.GetHesuanClientCode(int.Parse(this.SubjectSet.SubjectSetCode), int.Parse(detail.ClientId.ToString()))) + "</item>");
                    else
                        VoucherBase.AppendLine(ref xml, "<item name=\"cust_id\"></item>");
                    
                    // item_class is always empty. item_id, next, is filled with the room's
                    // accounting code when the subject is project-accounted and RoomId is set.
                    VoucherBase.AppendLine(ref xml, "<item name=\"item_class\"></item>");
                    //如果科目是项目核算，则输出房源
                    if (tbSubject.Rows.Count > 0 && bool.Parse(tbSubject.Rows[0]["bItem"].ToString()) && detail.RoomId != null)
                        VoucherBase.AppendLine(ref xml, "<item name=\"item_id\">" + VoucherBase.EncodeXmlData(SaVoucherService.GetHesuanProjectCodeByRoom(int.Parse(this.SubjectSet.SubjectSetCode), int.Parse(detail.RoomId.ToString()))) + "</item>");
                    else
                        VoucherBase.AppendLine(ref xml, "<item name=\"item_id\"></item>");

                    // The operator and the sixteen self-defined items are always written empty.
                    VoucherBase.AppendLine(ref xml, "<item name=\"operator\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define1\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define2\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define3\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define4\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define5\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define6\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define7\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define8\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define9\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define10\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define11\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define12\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define13\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define14\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define15\"></item>");
                    VoucherBase.AppendLine(ref xml, "<item name=\"self_define16\"></item>");
                    VoucherBase.AppendLine(ref xml, "</auxiliary_accounting>");
                    // The detail block holds two cash-flow fields, both written empty.
                    VoucherBase.AppendLine(ref xml, "<detail>");
                    VoucherBase.AppendNode(ref xml, "cash_flow_statement");
                    VoucherBase.AppendNode(ref xml, "code_remark_statement");
                    VoucherBase.AppendLine(ref xml, "</detail>");
                    VoucherBase.AppendLine(ref xml, "</entry>");
                    // Incremented after the entry is written, so entry_id stays one ahead of the
                    // number of earlier details.
                    nDetail++;
                }
                VoucherBase.AppendLine(ref xml, "</voucher_body>");
                VoucherBase.AppendLine(ref xml, "</voucher>");
            }
            // Closes the root after all vouchers. An empty id list never reaches this point,
            // because the validation loop only runs for ids that exist.
            VoucherBase.AppendLine(ref xml, "</ufinterface>");

            //输出XML并写文件
            if (this.SubjectSet.FinanceInterfaceUrl.ToLower() == "debug")
            {
                //输出XML并写文件
                string urlpath = VoucherBase.GetVoucherExportPath();
                // The debug branch mirrors the exporters: map the path, build the file name,
                // create the folder, overwrite the file.
                string syspath = this.Server.MapPath(urlpath);
                // The voucher file is named after the code of the first id in the list.
                string filename = string.Format("销售凭证_{0}.xml", SaVoucherService.GetVoucherCode((int)lstVoucherId[0]));
                string url = urlpath + filename;
                string file = syspath + filename;

                //输出文件
                DirectoryInfo outputDir = new DirectoryInfo(syspath);
                if (!outputDir.Exists)
                {
                    outputDir.Create();
                }
                StreamWriter sw = new StreamWriter(file, false, System.Text.Encoding.GetEncoding("utf-8"));
                foreach (string line in xml.Split('\n'))
                {
                    sw.WriteLine(line);
                }
                sw.Close();
                // The room and client paths are listed before the voucher path, and only when
                // those steps wrote files.
                if (OutputFilename_fitem != "")
                {
                    OutputFilename.Add(OutputFilename_fitem);
                }
                if (OutputFilename_client != "")
                {
                    OutputFilename.Add(OutputFilename_client);
                }
                OutputFilename.Add(url);
                OutputMsg.Add("导出成功！");
                // In debug mode every id counts as successful and no export flag is updated. For
                // example, ids 12 and 7 give "12,7".
                SuccessVoucherIds = string.Join(",", lstVoucherId.ToArray());
                return 1;
            }
            else
            {
                // Web-service mode: the response is read per voucher, and only the successes are
                // flagged.
                if (this.SubjectSet.FinanceInterfaceUrl != "")
                {
                    //发布到WebService
                    string OutputError = "";
                    // A local error holder. Whatever text it ends with is added to OutputMsg.
                    XmlDocument outputxml = VoucherBase.GetOutputVoucherResult(xml, this.SubjectSet.FinanceInterfaceUrl, ref OutputError);
                    if (outputxml == null)
                    {
                        if (OutputError == "") OutputError = "发送到财务平台出错，请确认配置的监听地址是否正确！";
                        OutputMsg.Add(OutputError);
                        return 0;
                    }
                    else
                    {
                        XmlNodeList nodes = null;
                        try
                        {
                            nodes = outputxml.GetElementsByTagName("item");
                        }
                        catch
                        {
                            OutputMsg.Add("发送到财务平台出错，请确认配置的监听地址是否正确！");
                            return 0;
                        }
                        if (nodes.Count == 0)
                        {
                            OutputMsg.Add("发送到财务平台出错，请确认配置的监听地址是否正确！");
                            return 0;
                        }
                        else
                        {
                            // Three parallel comma lists that stay aligned by position. The
                            // separator is chosen once from succeedvids, and a missing attribute
                            // adds an empty segment. For example, two successes give "V1,V2",
                            // "101,102" and "3,3".
                            string succeedvids = "";
                            string u8ids = "";
                            string u8ids_month = "";

                            foreach (XmlNode node in nodes)
                            {
                                // voucher_id holds the VCode sent in the document, so successes
                                // are collected by voucher code and not by id.
                                string vcode = node.Attributes["voucher_id"] == null ? "" : node.Attributes["voucher_id"].InnerText;
                                if ((node.Attributes["succeed"] == null ? "" : node.Attributes["succeed"].InnerText) == "0")
                                {
                                    string separator = succeedvids == "" ? "" : ",";
                                    succeedvids += separator + vcode;
                                    u8ids += separator + (node.Attributes["u8voucher_id"] == null ? "" : node.Attributes["u8voucher_id"].InnerText);
                                    u8ids_month += separator + (node.Attributes["u8accounting_period"] == null ? "" : node.Attributes["u8accounting_period"].InnerText);
                                    OutputMsg.Add(string.Format("凭证号“{0}”导出财务平台成功！", vcode));
                                }
                                else
                                {
                                    if (vcode == "")
                                    {
                                        // Each failure adds its own message, with a trailing
                                        // newline, and does not stop the processing of later
                                        // items.
                                        OutputMsg.Add(string.Format("凭证导出失败：{0}", (node.Attributes["dsc"] == null ? "" : node.Attributes["dsc"].InnerText)) + "\n");
                                    }
                                    else
                                    {
                                        OutputMsg.Add(string.Format("凭证号“{0}”导出失败：{1}", vcode, (node.Attributes["dsc"] == null ? "" : node.Attributes["dsc"].InnerText)) + "\n");
                                    }
                                }
                            }
                            // Returns 0 when no voucher succeeded, with the failure messages
                            // already in OutputMsg.
                            if (succeedvids != "")
                            {
                                try
                                {
                                    // Marks the successful vouchers as exported using their codes,
                                    // their ledger ids and periods, and the last voucher's
                                    // ProjectId. The returned string becomes SuccessVoucherIds.
                                    SuccessVoucherIds = SaVoucherService.UpdateVoucherExportFlagByCode(succeedvids, u8ids, u8ids_month, ProjectId);
                                }
                                catch (Exception E)
                                {
                                    OutputMsg.Add(string.Format("更新凭证导出标记出错：{0}", E.Message));
                                    // Still returns 1 when the flag update throws, because the
                                    // service reported those vouchers as accepted.
                                    // SuccessVoucherIds stays empty and the error text is added to
                                    // OutputMsg.
                                    return 1;
                                }
                                return 1;
                            }
                            else
                                return 0;
                        }
                    }
                }
                else
                {
                    // An empty interface URL stops the run here, after the room and client steps
                    // have already been attempted.
                    OutputMsg.Add("未定义财务平台的监听地址，请先配置监听地址！");
                    return 0;
                }
            }
        }
    }
}
