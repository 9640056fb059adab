/*
 * Checks voucher saving and deletion, payment links, export checks, and export either to XML files
 * or to the U8Item, U8Customer and U8Voucher ledger tables. Each test builds fresh books through
 * NewBooks, and every code and id in them comes from Next, a counter that only grows during a run.
 * A books URL of "debug" makes SaVoucherExport write files through a hosted ASP.NET application
 * (Host and ExportHost) without writing ledger rows or flagging vouchers. Other URLs make it write
 * ledger rows and flag the vouchers. The helpers run raw SQL with positional parameters through
 * DataRepository.Provider, and Refusal captures the ApplicationException message a service throws.
 * Tests run one at a time, as the assembly attribute sets, and the static counter, host and
 * current user code depend on this.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.Hosting;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// Vouchers and their export to U8, on books of their own: an account set with its U8 ledger
	/// (users, subjects, the room item category 97 and its classes, a customer class), a project booking into it,
	/// a building whose rooms are accounted under it, and clients.
	/// </summary>
	public class VoucherJobTests : DatabaseTest
	{
		/// <summary>
		/// Starts at a random multiple of 100, for example 4200 * 100, so the first Next() returns
		/// 420001.
		/// </summary>
		private static int next = new Random().Next(1000, 100000) * 100;
		/// <summary>
		/// Created lazily by Host() and kept for the whole run; hostFolder is where the debug
		/// export's files are read back from.
		/// </summary>
		private static ExportHost host;
		private static string hostFolder;

		/// <summary>
		/// Ids of one set of books. Account is the account code used in every ledger table, and
		/// User is the SystemUser code of the voucher maker.
		/// </summary>
		private class Books
		{
			public int Account, User, Project, Region, Building, Room1, Room2, Client1, Client2;
		}

		[Fact]
		public void SaveKeepsTheLinesAndRefusesAVoucherThatChanged()
		{
			Books b = NewBooks("debug");
			SaVoucher v = Voucher(b, 0, Line("1002", 300m, 0m), Line("1122", 0m, 100m, client: b.Client1), Line("6001", 0m, 200m, room: b.Room1));
			var service = new SaVoucherService();
			TList<SaVoucherDtl> lines = new SaVoucherDtlService().GetByVoucherId(v.VId);
			Assert.Equal(3, lines.Count);

			// Save replaces the voucher's lines with the list it is given: the removed 6001 line
			// is deleted and the changed credit on 1122 is stored.
			lines.RemoveAt(2);
			lines[1].VdCrebitMoney = 300m;
			service.Save(service.GetByVId(v.VId), lines);
			lines = new SaVoucherDtlService().GetByVoucherId(v.VId);
			Assert.Equal(2, lines.Count);
			Assert.Equal(300m, lines.Find(SaVoucherDtlColumn.VdSubjectCode, "1122").VdCrebitMoney);

			// Both copies are read before any save; once current is saved, stale's timestamp no
			// longer matches, and Save refuses it with MsgTimeStampChanged.
			SaVoucher stale = service.GetByVId(v.VId);
			SaVoucher current = service.GetByVId(v.VId);
			service.Save(current, new TList<SaVoucherDtl>());
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale, new TList<SaVoucherDtl>())));
			current = service.GetByVId(v.VId);
			// State 2 is approved; Save then refuses any change because the state has moved away
			// from draft.
			current.State = 2;
			service.Update(current);
			Assert.Equal("凭证状态已变，不能修改", Refusal(() => service.Save(service.GetByVId(v.VId), new TList<SaVoucherDtl>())));
			// CanModify returns its refusal as text instead of throwing; for null it reports that
			// the voucher does not exist.
			Assert.Equal("凭证不存在", SaVoucherService.CanModify(null));
		}

		[Fact]
		public void DeleteRemovesADraftWithItsLinesAndRefusesOthers()
		{
			Books b = NewBooks("debug");
			var service = new SaVoucherService();
			SaVoucher draft = Voucher(b, 0, Line("1002", 50m, 0m), Line("1122", 0m, 50m, client: b.Client1));
			// Deleting a draft also removes its lines.
			Assert.True(service.Delete(draft.VId));
			Assert.Null(service.GetByVId(draft.VId));
			Assert.Empty(new SaVoucherDtlService().GetByVoucherId(draft.VId));

			SaVoucher approved = Voucher(b, 2, Line("1002", 50m, 0m), Line("1122", 0m, 50m, client: b.Client1));
			// An approved voucher is refused for its state, and id -1 is refused as not existing.
			Assert.Equal("凭证状态已变，不能删除", Refusal(() => service.Delete(approved.VId)));
			Assert.Equal("凭证不存在", Refusal(() => service.Delete(-1)));
			SaVoucher stale = service.GetByVId(approved.VId);
			// An Update that changes nothing still renews the timestamp, so the copy read before
			// it is refused, and the approved voucher keeps both lines.
			service.Update(service.GetByVId(approved.VId));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Delete(stale)));
			Assert.Equal(2, new SaVoucherDtlService().GetByVoucherId(approved.VId).Count);
		}

		[Fact]
		public void APaymentGivesOneVoucherOnly()
		{
			Books b = NewBooks("debug");
			SaPayment paid = Payment(b, 2), other = Payment(b, 2), draft = Payment(b, 0);
			// An empty string means the payment may get a voucher, and 0 means no voucher is
			// linked to it yet.
			Assert.Equal("", SaVoucherService.CanCreateVoucherByPayment(paid.PId));
			Assert.Equal(0, SaVoucherService.GetVoucherIdByPayment(paid.PId));

			SaVoucher v = NewVoucher(b, 0);
			// PaymentIds is a comma-separated list; Save links every payment in it, so paid is
			// found even though it is listed second.
			v.PaymentIds = other.PId + "," + paid.PId;
			new SaVoucherService().Save(v, new TList<SaVoucherDtl>());
			Assert.Equal(v.VId, SaVoucherService.GetVoucherIdByPayment(paid.PId));
			Assert.Equal("收款已生成凭证，不能再次生成凭证", SaVoucherService.CanCreateVoucherByPayment(paid.PId));
			// The draft payment is refused because of its state, and id -1 is refused as not
			// existing.
			Assert.Equal("收款状态已变，不能生成凭证", SaVoucherService.CanCreateVoucherByPayment(draft.PId));
			Assert.Equal("收款不存在，不能生成凭证", SaVoucherService.CanCreateVoucherByPayment(-1));
		}

		[Fact]
		public void ExportChecksTheVoucherAndItsMakerInU8()
		{
			Books b = NewBooks("debug");
			SaVoucher draft = Voucher(b, 0, Line("1002", 10m, 0m), Line("1122", 0m, 10m, client: b.Client1));
			SaVoucher approved = Voucher(b, 2, Line("1002", 10m, 0m), Line("1122", 0m, 10m, client: b.Client1));
			// The maker is b.User, whose UserID 'demo' is in U8User for this account, so both
			// checks pass. GetVoucherStateEx gives 2 for an approved voucher that has not been
			// exported, and 4 once it has.
			Assert.Equal("", SaVoucherService.CanExport(approved));
			Assert.Equal("", SaVoucherService.CheckVoucherUserExistsU8(approved.VId));
			Assert.Equal(2, SaVoucherService.GetVoucherStateEx(approved));
			Assert.Equal("凭证状态不是已审，不能导出", SaVoucherService.CanExport(draft));
			Assert.Equal("凭证不存在", SaVoucherService.CanExport(null));

			int stranger = Next();
			// The stranger exists as a SystemUser, but its UserID 'nobody' has no U8User row; a
			// code from Next() with no SystemUser at all gives the other message.
			Sql("insert into SystemUser (UserCode, UserID, UserName) values (@p0, @p1, @p2)", stranger, "nobody", "外人");
			approved.VOperatorId = stranger;
			new SaVoucherService().Update(approved);
			Assert.Equal("凭证的制单人在U8中不存在", SaVoucherService.CheckVoucherUserExistsU8(approved.VId));
			approved.VOperatorId = Next();
			new SaVoucherService().Update(approved);
			Assert.Equal("凭证的制单人不存在", SaVoucherService.CheckVoucherUserExistsU8(approved.VId));
		}

		[Fact]
		public void DebugExportWritesTheItemCustomerAndVoucherFiles()
		{
			Books b = NewBooks("debug");
			SaVoucher v1 = Voucher(b, 2, Line("1002", 300m, 0m), Line("1122", 0m, 100m, client: b.Client1), Line("6001", 0m, 200m, room: b.Room1));
			SaVoucher v2 = Voucher(b, 2, Line("1002", 80m, 0m), Line("1122", 0m, 30m, client: b.Client2), Line("6001", 0m, 50m, room: b.Room2));

			// Blank and non-numeric entries in the id list are skipped. The result array holds the
			// return value, the successful ids, the messages joined by '|' and the file names
			// joined by '|'.
			string[] export = Host().Export(v1.VId + ", ,x," + v2.VId, b.User);
			// Three files (room items, customers, vouchers) are named after the first room, the
			// first client and the first voucher code, but each covers the whole batch.
			Assert.Equal(new string[] { "1", v1.VId + "," + v2.VId, "导出成功！", "~/VoucherExport/房源_" + b.Room1 + ".xml|~/VoucherExport/客户_"
				+ b.Client1 + ".xml|~/VoucherExport/销售凭证_" + v1.VCode + ".xml" }, export);
			string[] files = export[3].Split('|');

			// Substring(2) drops the leading "~/" so that the virtual path resolves under the host
			// folder.
			string items = File.ReadAllText(Path.Combine(hostFolder, files[0].Substring(2)));
			// Room1 has an item of its own; Room2 has none, so its building's item HB… is written,
			// both under class 0101.
			Assert.Contains("<item citemcode=\"H" + b.Room1 + "\" citemname=\"房" + b.Room1 + "\" citemccode=\"0101\" />", items);
			Assert.Contains("<item citemcode=\"HB" + b.Building + "\" citemname=\"楼" + b.Building + "\" citemccode=\"0101\" />", items);
			string customers = File.ReadAllText(Path.Combine(hostFolder, files[1].Substring(2)));
			Assert.Contains("<code>" + b.Client1 + "</code>", customers);
			// The firm's abbreviation comes from CfClientShortName, and CreatePerson is 'demo',
			// the UserID of the current user.
			Assert.Contains("<abbrname>简" + b.Client2 + "</abbrname>", customers);
			Assert.Contains("<CreatePerson>demo</CreatePerson>", customers);
			string vouchers = File.ReadAllText(Path.Combine(hostFolder, files[2].Substring(2)));
			Assert.Contains("<voucher id=\"" + v2.VCode + "\">", vouchers);
			Assert.Contains("<reserve2>" + v1.VId + "</reserve2>", vouchers);
			Assert.Contains("<item name=\"cust_id\">" + b.Client2 + "</item>", vouchers);
			Assert.Contains("<item name=\"item_id\">HB" + b.Building + "</item>", vouchers);

			// After the debug export the client has a mapping whose code is its own id; fresh
			// books return an empty code.
			Assert.Equal(b.Client1 + "", SaVoucherService.GetHesuanClientCode(b.Account, b.Client1));
			Assert.Equal(0, new SaVoucherService().GetByVId(v1.VId).VIsExport);
			// The debug export neither flags the voucher nor writes ledger rows.
			Assert.Equal(0, Rows("select * from U8Voucher where AccountCode = @p0", b.Account).Rows.Count);
		}

		[Fact]
		public void ExportToU8RecordsItemsCustomersAndVouchersAndFlagsThem()
		{
			Books b = NewBooks("http://u8.local/import");
			SaVoucher v1 = Voucher(b, 2, Line("1002", 300m, 0m), Line("1122", 0m, 100m, client: b.Client1), Line("6001", 0m, 200m, room: b.Room1));
			SaVoucher v2 = Voucher(b, 2, Line("1002", 80m, 0m), Line("1122", 0m, 30m, client: b.Client2), Line("6001", 0m, 50m, room: b.Room2));

			// The ledger path is given a null Server; it produces no file names.
			var export = new SaVoucherExport(v1.VId + "," + v2.VId, null);
			Assert.Equal(1, export.ExportU8());
			Assert.Equal(new object[] { "凭证号“" + v1.VCode + "”导出财务平台成功！", "凭证号“" + v2.VCode + "”导出财务平台成功！" }, export.OutputMsg.ToArray());
			Assert.Equal(v1.VId + "," + v2.VId, export.SuccessVoucherIds);
			Assert.Empty(export.OutputFilename);

			// Two items, H… for Room1 and HB… for the building; Room2's line reuses the building
			// item, so no third item is written.
			Assert.Equal(2, Rows("select * from U8Item where AccountCode = @p0 and cTable = 'fitemss97'", b.Account).Rows.Count);
			Assert.Equal("简" + b.Client2, Rows("select cCusAbbName from U8Customer where AccountCode = @p0 and cCusCode = @p1", b.Account, b.Client2 + "").Rows[0][0]);
			// ExternalId holds the voucher's VId as text, and this is also the key later checks
			// use to find an exported voucher.
			DataTable ledger = Rows("select VoucherNo, ExternalId from U8Voucher where AccountCode = @p0 order by VoucherNo", b.Account);
			Assert.Equal(2, ledger.Rows.Count);
			Assert.Equal(v2.VId + "", ledger.Rows[1]["ExternalId"]);
			// Ledger entries keep the line order: 1002, then 1122 with the customer code, then
			// 6001 with the item code.
			DataTable entries = Rows("select e.CustomerCode, e.ItemCode from U8VoucherEntry e join U8Voucher v on v.Id = e.VoucherId"
				+ " where v.AccountCode = @p0 and v.ExternalId = @p1 order by e.EntryId", b.Account, v2.VId + "");
			Assert.Equal(3, entries.Rows.Count);
			Assert.Equal(b.Client2 + "", entries.Rows[1]["CustomerCode"]);
			Assert.Equal("HB" + b.Building, entries.Rows[2]["ItemCode"]);

			SaVoucher flagged = new SaVoucherService().GetByVId(v2.VId);
			Assert.Equal(1, flagged.VIsExport);
			// Vu8VoucherCode "2" is v2's ledger voucher number, second in the batch. The period 3
			// is the one NewVoucher set, and the export date is today.
			Assert.Equal("2", flagged.Vu8VoucherCode);
			Assert.Equal(3, flagged.VAccountingPeriod);
			Assert.Equal(DateTime.Today, flagged.VExportDate);
			Assert.Equal(4, SaVoucherService.GetVoucherStateEx(flagged));

			export = new SaVoucherExport(v2.VId + "", null);
			// v2's VId is already an ExternalId in U8Voucher, so a second export is refused.
			Assert.Equal(0, export.ExportU8());
			Assert.Equal(new object[] { "凭证在U8中已存在，不能导出" }, export.OutputMsg.ToArray());
		}

		[Fact]
		public void AVoucherU8HoldsCannotBeVoidedUnapprovedOrDeleted()
		{
			Books b = NewBooks("http://u8.local/import");
			SaVoucher v = Voucher(b, 2, Line("1002", 70m, 0m), Line("1122", 0m, 70m, client: b.Client1));
			Assert.Equal(1, new SaVoucherExport(v.VId + "", null).ExportU8());
			var service = new SaVoucherService();
			v = service.GetByVId(v.VId);
			Assert.Equal("凭证已导出到U8，不能作废，请先删除U8的凭证", Refusal(() => service.BlankOut(v, null)));
			Assert.Equal("凭证已导出到U8，不能弃审，请先删除U8的凭证", Refusal(() => service.CancelCheck(v, null)));
			// With state 3, Delete's refusal is the ledger one instead of the state refusal an
			// approved voucher gets.
			v.State = 3;
			service.Update(v);
			Assert.Equal("凭证已导出到U8，不能删除，请先删除U8的凭证", Refusal(() => service.Delete(v.VId)));

			// Once the ledger row is removed, voiding, unapproving and deleting all go through.
			Sql("delete from U8Voucher where AccountCode = @p0 and ExternalId = @p1", b.Account, v.VId + "");
			service.BlankOut(v, null);
			service.CancelCheck(v, null);
			Assert.True(service.Delete(v.VId));
			Assert.Null(service.GetByVId(v.VId));
		}

		[Fact]
		public void ExportRefusesABatchItCannotSend()
		{
			Books b = NewBooks("http://u8.local/import"), other = NewBooks("http://u8.local/import");
			SaVoucher v = Voucher(b, 2, Line("1002", 10m, 0m), Line("1122", 0m, 10m, client: b.Client1));
			SaVoucher elsewhere = Voucher(other, 2, Line("1002", 10m, 0m), Line("1122", 0m, 10m, client: other.Client1));
			// A batch must come from one account set.
			Assert.Equal("请选择同一帐套的凭证进行导出", ExportMessage(v.VId + "," + elsewhere.VId));

			SaVoucher foreignMaker = Voucher(b, 2, Line("1002", 10m, 0m), Line("1122", 0m, 10m, client: b.Client1));
			// other.User + 1 is the id Next gave to the other books' project, and no SystemUser
			// has it as its code.
			foreignMaker.VOperatorId = other.User + 1;
			new SaVoucherService().Update(foreignMaker);
			Assert.Equal("凭证的制单人不存在", ExportMessage(foreignMaker.VId + ""));

			// An empty interface URL is refused before anything is sent.
			Sql("update Account set FinanceInterfaceUrl = '' where AccountCode = @p0", other.Account);
			Assert.Equal("未定义财务平台的监听地址，请先配置监听地址！", ExportMessage(elsewhere.VId + ""));

			SaVoucher unbalanced = Voucher(b, 2, Line("1002", 10m, 0m), Line("1122", 0m, 9m, client: b.Client1));
			var export = new SaVoucherExport(unbalanced.VId + "", null);
			Assert.Equal(0, export.ExportU8());
			// Debit 10 against credit 9 fails with both sums printed to four decimals, and the
			// voucher stays unflagged.
			Assert.Equal("凭证号“" + unbalanced.VCode + "”导出失败：借贷不平衡：借方10.0000，贷方9.0000\n", export.OutputMsg[0]);
			Assert.Equal(0, new SaVoucherService().GetByVId(unbalanced.VId).VIsExport);
		}

		[Fact]
		public void ExportRefusesRoomsItCannotAccount()
		{
			Books b = NewBooks("http://u8.local/import");
			// Subject 6001 has bItem 'True', so a line without a room is refused.
			Assert.Equal("科目“6001 主营业务收入”为项目核算，但凭证明细未录入房源",
				ExportMessage(Voucher(b, 2, Line("1002", 10m, 0m), Line("6001", 0m, 10m)).VId + ""));

			// The new room and its new building have no HesuanProject row, and each Sql step below
			// fills in or breaks one field, reaching the next check in turn.
			int bare = Room(b, Building(b));
			string name = SaRoomService.GetRoomFullNameIncludeBuilding(bare);
			SaVoucher v = Voucher(b, 2, Line("1002", 10m, 0m), Line("6001", 0m, 10m, room: bare));
			Assert.Equal("房源“" + name + "”未设置财务编码", ExportMessage(v.VId + ""));
			Hesuan(b.Account, bare + "", "H" + bare, "", "0101", "97");
			Assert.Equal("房源“" + name + "”未设置核算名称", ExportMessage(v.VId + ""));
			Sql("update HesuanProject set PName = @p0, FitemClass = '' where AccountCode = @p1 and Code = @p2", "房", b.Account, bare + "");
			Assert.Equal("房源“" + name + "”未设置项目分类或项目大类", ExportMessage(v.VId + ""));
			Sql("update HesuanProject set FitemClass = '0101', Fitem = '98' where AccountCode = @p0 and Code = @p1", b.Account, bare + "");
			Assert.Equal("项目大类“98”在U8系统中不存在", ExportMessage(v.VId + ""));
			Sql("update HesuanProject set FitemClass = '0102', Fitem = '97' where AccountCode = @p0 and Code = @p1", b.Account, bare + "");
			// Class 0102 is not in U8ItemClass; the refusal that results is the send error.
			Assert.Equal("发送到财务平台出错，请确认配置的监听地址是否正确！", ExportMessage(v.VId + ""));
			Sql("update HesuanProject set FitemClass = '0101' where AccountCode = @p0 and Code = @p1", b.Account, bare + "");
			Sql("update Account set FinanceInterfaceSender = null where AccountCode = @p0", b.Account);
			// The sender is checked against the ledger's registration, and the message shows it
			// empty.
			Assert.Equal("房源导出失败：发送方“”在U8中未登记\n", ExportMessage(v.VId + ""));
			Sql("update Account set FinanceInterfaceSender = @p0 where AccountCode = @p1", "QDX" + b.Account, b.Account);

			// An existing ledger item with class 0101 and name '旧名' tests the two comparisons: a
			// class that differs is refused, while a name that differs only gives a warning and
			// the export still returns 1.
			Sql("insert into U8Item (AccountCode, cTable, citemcode, citemname, citemccode) values (@p0, 'fitemss97', @p1, '旧名', '0101')", b.Account, "H" + bare);
			Sql("update HesuanProject set FitemClass = '01' where AccountCode = @p0 and Code = @p1", b.Account, bare + "");
			Assert.Equal("房源“" + name + "”的分类和U8系统不一致\n", ExportMessage(v.VId + ""));
			Sql("update HesuanProject set FitemClass = '0101' where AccountCode = @p0 and Code = @p1", b.Account, bare + "");
			var export = new SaVoucherExport(v.VId + "", null);
			Assert.Equal(1, export.ExportU8());
			Assert.Equal("警告：房源“" + name + "”的核算名称和U8系统不一致\n", export.OutputMsg[0]);
		}

		[Fact]
		public void ExportRefusesCustomersItCannotAccount()
		{
			Books b = NewBooks("http://u8.local/import");
			// Subject 1122 has bCus 'True', so a line without a client is refused.
			Assert.Equal("科目“1122 应收账款”为客户核算，但凭证明细未录入客户",
				ExportMessage(Voucher(b, 2, Line("1002", 10m, 0m), Line("1122", 0m, 10m)).VId + ""));
			var clients = new SaClientService();
			// This client has no personal detail row, so the export reports that the client does
			// not exist.
			var nobody = new SaClient { CClientType = (int)ClientType.个人客户, CUserName = "t", CDate = DateTime.Today };
			clients.Insert(nobody);
			Assert.Equal("客户不存在", ExportMessage(Voucher(b, 2, Line("1002", 10m, 0m), Line("1122", 0m, 10m, client: nobody.CId)).VId + ""));

			SaVoucher v = Voucher(b, 2, Line("1002", 10m, 0m), Line("1122", 0m, 10m, client: b.Client1));
			// With neither a default client class nor a mapping, the client has no code or class.
			Sql("update Account set DefaultClientClass = null where AccountCode = @p0", b.Account);
			Assert.Equal("客户“客" + b.Client1 + "”未设置财务编码或客户分类", ExportMessage(v.VId + ""));
			new HeSuanClientService().Save(b.Account, b.Client1 + "", "简" + b.Client1, "02", "C" + b.Client1);
			Assert.Equal("客户“C" + b.Client1 + "”导出失败：客户分类“02”不存在\n", ExportMessage(v.VId + ""));
			// A ledger customer with class 01 against the mapping's 02 is refused; once the
			// mapping is set to 01, only the differing abbreviation '旧简称' gives a warning.
			Sql("insert into U8Customer (AccountCode, cCusCode, cCusName, cCusAbbName, cCCCode) values (@p0, @p1, '客', '旧简称', '01')", b.Account, "C" + b.Client1);
			Assert.Equal("客户“C" + b.Client1 + " 客" + b.Client1 + "”的分类和U8系统不一致\n", ExportMessage(v.VId + ""));
			new HeSuanClientService().Save(b.Account, b.Client1 + "", "简" + b.Client1, "01", "C" + b.Client1);
			var export = new SaVoucherExport(v.VId + "", null);
			Assert.Equal(1, export.ExportU8());
			Assert.Equal("警告：客户“C" + b.Client1 + " 客" + b.Client1 + "”的简称和U8系统不一致\n", export.OutputMsg[0]);
		}

		[Fact]
		public void FlagsGoToTheVouchersByTheirCodesInOrder()
		{
			Books b = NewBooks("debug");
			SaVoucher v1 = Voucher(b, 2), v2 = Voucher(b, 2), v3 = Voucher(b, 2);
			// Codes, ledger numbers and periods are matched by position: v1 gets 11 and period 4,
			// "nosuch" uses 12 but leaves an empty id in the result, and v3 gets 13 and period 6.
			// v2 is not listed and stays unflagged.
			string ids = SaVoucherService.UpdateVoucherExportFlagByCode(v1.VCode + ",nosuch," + v3.VCode, "11,12,13", "4,5,6", b.Project);
			Assert.Equal(v1.VId + ",," + v3.VId, ids);
			var service = new SaVoucherService();
			Assert.Equal("11", service.GetByVId(v1.VId).Vu8VoucherCode);
			Assert.Equal(0, service.GetByVId(v2.VId).VIsExport);
			SaVoucher third = service.GetByVId(v3.VId);
			Assert.Equal(1, third.VIsExport);
			Assert.Equal("13", third.Vu8VoucherCode);
			Assert.Equal(6, third.VAccountingPeriod);
			Assert.Equal(v2.VId, SaVoucherService.GetVoucherIdByCode(v2.VCode, b.Project));
			// The lookup by code is limited to the project, so the same code in another project
			// gives 0.
			Assert.Equal(0, SaVoucherService.GetVoucherIdByCode(v2.VCode, b.Project + 1));
		}

		[Fact]
		public void AccountingCodesAreFoundForRoomsClientsAndUsers()
		{
			Books b = NewBooks("debug");
			Assert.Equal("H" + b.Room1, SaVoucherService.GetHesuanProjectCodeByRoom(b.Account, b.Room1));
			// Room2 has no mapping of its own, so the lookup falls back to its building's "B"
			// mapping.
			Assert.Equal("HB" + b.Building, SaVoucherService.GetHesuanProjectCodeByRoom(b.Account, b.Room2));
			var regions = new SaRegionService();
			var inner = new SaRegion { ProjectId = b.Project, RName = "内", RParentId = b.Region, RDeep = 2 };
			regions.Insert(inner);
			// The room's building sits in an inner region whose parent is b.Region. None of them
			// is mapped, so the result is empty until the parent region gets an "R" mapping, and
			// then the room resolves to it.
			int building = Building(b, inner.RId), room = Room(b, building);
			Assert.Equal("", SaVoucherService.GetHesuanProjectCodeByRoom(b.Account, room));
			Hesuan(b.Account, "R" + b.Region, "HR" + b.Region, "区", "01", "97");
			Assert.Equal("HR" + b.Region, SaVoucherService.GetHesuanProjectCodeByRoom(b.Account, room));
			Assert.Equal("HR" + b.Region, SaVoucherService.GetHesuanProjectCode(b.Account, b.Region, "R"));

			Assert.Equal("", SaVoucherService.GetHesuanClientCode(b.Account, b.Client1));
			new HeSuanClientService().Save(b.Account, b.Client1 + "", "张三", "01", "C" + b.Client1);
			Assert.Equal("C" + b.Client1, SaVoucherService.GetHesuanClientCode(b.Account, b.Client1));
			// The default client class is read from the Account row, and an unknown account gives
			// "".
			Assert.Equal("01", SaVoucherService.GetDefaultClientClass(b.Account));
			Assert.Equal("", SaVoucherService.GetDefaultClientClass(b.Account + 1));
			// Maps a SystemUser code to its UserID, or "" when the code is unknown.
			Assert.Equal("demo", SaVoucherService.GetVoucherUserID(b.User));
			Assert.Equal("", SaVoucherService.GetVoucherUserID(b.User + 1));
		}

		[Fact]
		public void AClientMappingIsRecordedOncePerAccountSet()
		{
			Books b = NewBooks("debug");
			var service = new HeSuanClientService();
			service.Save(b.Account, b.Client1 + "", "张", "01", "C1");
			// A second Save for the same account and client replaces the first, leaving one row
			// with the later name, class and code; another account keeps a mapping of its own.
			service.Save(b.Account, b.Client1 + "", "张三", "02", "C" + b.Client1);
			service.Save(b.Account + 1, b.Client1 + "", "张三", "01", "X1");
			DataTable mapping = SaVoucherService.GetHesuanClient(b.Account, b.Client1);
			Assert.Equal(1, mapping.Rows.Count);
			Assert.Equal(new object[] { "张三", "02", "C" + b.Client1 },
				new object[] { mapping.Rows[0]["CName"], mapping.Rows[0]["HesuanClass"], mapping.Rows[0]["HesuanCode"] });
			Assert.Equal("X1", SaVoucherService.GetHesuanClientCode(b.Account + 1, b.Client1));
		}

		[Fact]
		public void AProjectHasAFinanceInterfaceWhenItBooksIntoAnAccountSet()
		{
			Books b = NewBooks("debug");
			var unlinked = new SaProject { PId = Next(), PName = "无账套" };
			new SaProjectService().Insert(unlinked);
			Assert.True(SaProjectService.HasProjectFinanceInterface(b.Project + ""));
			// A project without an AccountId has no interface, and neither does an empty id; a
			// non-numeric id throws FormatException.
			Assert.False(SaProjectService.HasProjectFinanceInterface(unlinked.PId + ""));
			Assert.False(SaProjectService.HasProjectFinanceInterface(""));
			Assert.Throws<FormatException>(() => SaProjectService.HasProjectFinanceInterface("abc"));
		}

		[Fact]
		public void ExportCheckOfTheServiceReportsTheFirstRefusal()
		{
			Books b = NewBooks("debug");
			SaVoucher approved = Voucher(b, 2), draft = Voucher(b, 0);
			string message = null;
			// Blank entries are skipped, the approved voucher passes, and the draft's refusal is
			// reported before id -1 is reached.
			Assert.Equal(0, SaVoucherService.ExportU8(approved.VId + ", ," + draft.VId + ",-1", ref message));
			Assert.Equal("凭证状态不是已审，不能导出", message);
			// Spaces around an id are tolerated; the message is empty, and the return value is
			// still 0.
			Assert.Equal(0, SaVoucherService.ExportU8(" " + approved.VId + " ", ref message));
			Assert.Equal("", message);
		}

		/// <summary>
		/// The ASP.NET application the debug export runs in, as a web page of the product would: System.Web's own
		/// hosting over a folder of its own (the application's web.config: this run's settings; its bin: this
		/// run's assemblies).
		/// </summary>
		private static ExportHost Host()
		{
			if (host != null) return host;
			// The folder is kept across runs; the bin files and web.config are overwritten each
			// time.
			hostFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VoucherHost");
			// The hosted application loads assemblies from its own bin, so every test assembly is
			// copied there, including the one that defines ExportHost, and the test config becomes
			// its web.config so it uses the same connection string.
			Directory.CreateDirectory(Path.Combine(hostFolder, "bin"));
			foreach (string assembly in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(assembly, Path.Combine(hostFolder, "bin", Path.GetFileName(assembly)), true);
			File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(hostFolder, "web.config"), true);
			// Creates a separate application domain rooted at hostFolder under virtual path "/"
			// and returns a proxy to the ExportHost inside it.
			host = (ExportHost)ApplicationHost.CreateApplicationHost(typeof(ExportHost), "/", hostFolder);
			return host;
		}

		/// <summary>
		/// Expects the export to fail (0) and returns its first message.
		/// </summary>
		private static string ExportMessage(string ids)
		{
			var export = new SaVoucherExport(ids, null);
			Assert.Equal(0, export.ExportU8());
			return (string)export.OutputMsg[0];
		}

		private static int Next()
		{
			return ++next;
		}

		/// <summary>
		/// An account set with its interface URL and its U8 ledger, a platform user who is a U8 user (the
		/// current user), a project booking into it with a region, a building accounted as item "HB…" and two
		/// rooms (the first with an item "H…" of its own), and two clients (a person and a firm).
		/// </summary>
		private static Books NewBooks(string url)
		{
			var b = new Books { Account = Next(), User = Next() };
			// Each set of books gets DefaultClientClass '01' and the sender "QDX" + account code,
			// which later tests clear or change to reach specific refusals.
			Sql("insert into Account (AccountCode, AccountName, DefaultClientClass, FinanceInterfaceUrl, FinanceInterfaceSender) values (@p0, @p1, '01', @p2, @p3)",
				b.Account, "账套" + b.Account, url, "QDX" + b.Account);
			// The maker's UserID 'demo' matches the U8User row below, which is what lets the maker
			// check pass.
			Sql("insert into SystemUser (UserCode, UserID, UserName) values (@p0, 'demo', '演示')", b.User);
			Sql("insert into U8User (AccountCode, cUser_Id, cUser_Name) values (@p0, 'demo', '演示')", b.Account);
			// Three subjects: 1002 with no extra accounting, 1122 accounted by customer (bCus) and
			// 6001 accounted by item (bItem).
			Sql("insert into U8Code (AccountCode, ccode, ccode_name, bCus, bItem) values (@p0, '1002', '银行存款', 'False', 'False')", b.Account);
			Sql("insert into U8Code (AccountCode, ccode, ccode_name, bCus, bItem) values (@p0, '1122', '应收账款', 'True', 'False')", b.Account);
			Sql("insert into U8Code (AccountCode, ccode, ccode_name, bCus, bItem) values (@p0, '6001', '主营业务收入', 'False', 'True')", b.Account);
			Sql("insert into U8Fitem (AccountCode, citem_class, citem_name, citem_text, crule, cTable, cClassTable) values (@p0, '97', '房源', '房源', '2-2', 'fitemss97', 'fitemss97class')", b.Account);
			Sql("insert into U8FitemStructure (AccountCode, citem_class, citem_sqr, cfield_name, ctext, imode, itype, ilength) values (@p0, '97', 1, 'citemcode', '项目编号', 0, 0, 20)", b.Account);
			Sql("insert into U8FitemStructure (AccountCode, citem_class, citem_sqr, cfield_name, ctext, imode, itype, ilength) values (@p0, '97', 2, 'citemname', '项目名称', 0, 0, 60)", b.Account);
			// Item classes 01 (grade 1) and 0101 (grade 2, bItemCend 'True'); every mapping below
			// uses 0101, and the tests use 0102, 98 and 01 to reach the refusals.
			Sql("insert into U8ItemClass (AccountCode, cClassTable, cItemCcode, cItemCname, iItemCgrade, bItemCend) values (@p0, 'fitemss97class', '01', '住宅', 1, 'False')", b.Account);
			Sql("insert into U8ItemClass (AccountCode, cClassTable, cItemCcode, cItemCname, iItemCgrade, bItemCend) values (@p0, 'fitemss97class', '0101', 'A区', 2, 'True')", b.Account);
			Sql("insert into U8CustomerClass (AccountCode, cCCCode, cCCName) values (@p0, '01', '个人')", b.Account);
			// The export reads the current user code, so it is set to this books' user; the hosted
			// domain sets it again for itself.
			UFIDA.Info.Current.UserCode = b.User;

			var project = new SaProject { PId = Next(), PName = "项目" + b.Account, AccountId = b.Account };
			new SaProjectService().Insert(project);
			b.Project = project.PId;
			var region = new SaRegion { ProjectId = b.Project, RName = "一区", RDeep = 1 };
			new SaRegionService().Insert(region);
			b.Region = region.RId;
			b.Building = Building(b, b.Region);
			b.Room1 = Room(b, b.Building);
			b.Room2 = Room(b, b.Building);
			// Mapping keys are "B" + id for a building and the bare id for a room. Only Room1 is
			// mapped, so Room2 falls back to the building.
			Hesuan(b.Account, "B" + b.Building, "HB" + b.Building, "楼" + b.Building, "0101", "97");
			Hesuan(b.Account, b.Room1 + "", "H" + b.Room1, "房" + b.Room1, "0101", "97");

			var clients = new SaClientService();
			var person = new SaClient { CClientType = (int)ClientType.个人客户, CUserName = "t", CDate = DateTime.Today };
			var firm = new SaClient { CClientType = (int)ClientType.单位客户, CUserName = "t", CDate = DateTime.Today };
			clients.Insert(person);
			clients.Insert(firm);
			b.Client1 = person.CId;
			b.Client2 = firm.CId;
			// The person has only a name, "客" + id; the firm also has the short name "简" + id,
			// which the customer export uses.
			new SaClientPersonalService().Insert(new SaClientPersonal { CpClientId = person.CId, CpClientName = "客" + person.CId });
			new SaClientFirmService().Insert(new SaClientFirm { CfClientId = firm.CId, CfClientName = "公司" + firm.CId, CfClientShortName = "简" + firm.CId });
			return b;
		}

		private static int Building(Books b, int region = 0)
		{
			// A region of 0 means the books' own region.
			var building = new SaBuilding { ProjectId = b.Project, RegionId = region == 0 ? b.Region : region, BName = "楼" + Next() };
			new SaBuildingService().Insert(building);
			return building.BId;
		}

		private static int Room(Books b, int building)
		{
			// RFullName includes a Next() value, so every room's full name differs.
			var room = new SaRoom { ProjectId = b.Project, BuildingId = building, RFullName = "1单元" + Next(), RName = "101" };
			new SaRoomService().Insert(room);
			return room.RId;
		}

		private static void Hesuan(int account, string code, string hesuanCode, string name, string itemClass, string item)
		{
			Sql("insert into HesuanProject (AccountCode, Code, HesuanCode, PName, FitemClass, Fitem) values (@p0, @p1, @p2, @p3, @p4, @p5)",
				account, code, hesuanCode, name, itemClass, item);
		}

		private static SaVoucherDtl Line(string subject, decimal debit, decimal credit, int? client = null, int? room = null)
		{
			// Each amount is set in both cash and money at exchange rate 1, so debit and credit
			// totals are the same in either.
			return new SaVoucherDtl { VdSubjectCode = subject, VdSummary = "收房款", VdMoneyType = "人民币", VdExchangeRate = 1m,
				VdDebitCash = debit, VdDebitMoney = debit, VdCrebitCash = credit, VdCrebitMoney = credit, ClientId = client, RoomId = room };
		}

		private static SaVoucher NewVoucher(Books b, int state)
		{
			// VCode is unique through Next(); the date and period put every voucher in March 2024,
			// period 3.
			return new SaVoucher { ProjectId = b.Project, AccountId = b.Account, VType = "记", VTypeName = "记账凭证", VCode = "V" + Next(),
				VDate = new DateTime(2024, 3, 15), State = state, VFiscalYear = 2024, VAccountingPeriod = 3, VReceiptCount = 1,
				VOperatorId = b.User, BillDate = DateTime.Today };
		}

		/// <summary>A voucher saved with its lines as a draft, then brought to the state (2 approved).</summary>
		private static SaVoucher Voucher(Books b, int state, params SaVoucherDtl[] lines)
		{
			var service = new SaVoucherService();
			// Save refuses an approved voucher, so the voucher is saved as a draft and its state
			// is then set with Update. The final reread returns the current timestamp.
			SaVoucher v = service.Save(NewVoucher(b, 0), new TList<SaVoucherDtl>(lines));
			if (state != 0)
			{
				v = service.GetByVId(v.VId);
				v.State = state;
				service.Update(v);
			}
			return service.GetByVId(v.VId);
		}

		private static SaPayment Payment(Books b, int state)
		{
			var payment = new SaPayment { ProjectId = b.Project, PDate = DateTime.Today, ClientId = b.Client1, PMoneyType = "人民币",
				PExchangeRate = 1m, PCash = 100m, PAmount = 100m, BillDate = DateTime.Today, State = state };
			new SaPaymentService().Insert(payment);
			return payment;
		}

		private static string Refusal(Action action)
		{
			// Any other exception type, or no exception at all, fails the calling test.
			return Assert.Throws<ApplicationException>(action).Message;
		}

		private static SqlCommand Command(string sql, object[] values)
		{
			var command = new SqlCommand(sql);
			// Values bind by position to @p0, @p1 and so on, matching the placeholders in the SQL
			// text.
			for (int i = 0; i < values.Length; i++)
				command.Parameters.AddWithValue("@p" + i, values[i]);
			return command;
		}

		private static void Sql(string sql, params object[] values)
		{
			DataRepository.Provider.ExecuteNonQuery(null, Command(sql, values));
		}

		private static DataTable Rows(string sql, params object[] values)
		{
			// Returns the first result table of the query.
			return DataRepository.Provider.ExecuteDataSet(null, Command(sql, values)).Tables[0];
		}
	}

	/// <summary>Runs the export in the hosted application, for a request of the platform user, with the request's Server.</summary>
	public class ExportHost : MarshalByRefObject
	{
		/// <summary>
		/// Runs inside the hosted application domain, whose statics are its own, so the current
		/// user code is set there before the export runs.
		/// </summary>
		public string[] Export(string voucherIds, int userCode)
		{
			UFIDA.Info.Current.UserCode = userCode;
			// A request for default.aspx whose output goes to TextWriter.Null supplies the Server
			// the file export writes through.
			var export = new SaVoucherExport(voucherIds, new HttpContext(new SimpleWorkerRequest("default.aspx", "", TextWriter.Null)).Server);
			int result = export.ExportU8();
			// Returns the same four strings the debug export test compares: result, successful
			// ids, messages and file names.
			return new string[] { result + "", export.SuccessVoucherIds, string.Join("|", export.OutputMsg.ToArray()), string.Join("|", export.OutputFilename.ToArray()) };
		}
	}
}
