/*
 * Checks that the client and contract view services return rows joined from records inserted
 * through the table services, filtered by a where-text, ordered by a column list and paged with a
 * total count. Each test draws a random project number so that filters on ProjectId pick out its
 * own rows. The tests assert on every joined column, including the nulls a view returns where a
 * record has no matching detail, project or balance row.
 */
using System;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// Each view service returns the rows its view joins from records stored through the table
	/// services: by where-text and order, and paged with the total.
	/// </summary>
	public class ViewTests : DatabaseTest
	{
		/// <summary>
		/// Shared by both tests; Next(100000, 900000) gives project numbers from 100000 to 899999.
		/// </summary>
		private static readonly Random random = new Random();
		/// <summary>
		/// Has seconds set, so the exact equality checks on CDate and the contract dates also test
		/// that the time of day survives the round trip.
		/// </summary>
		private static readonly DateTime day = new DateTime(2024, 5, 6, 7, 8, 9);

		[Fact]
		public void VSaClientJoinsEachClientWithItsDetailsAndProjects()
		{
			SaClientService clients = new SaClientService();
			// The type, user name and date given here come back from the view as CClientType,
			// CUser and CDate.
			SaClient person = SaClientServiceBase.CreateSaClient((int)ClientType.个人客户, "reg", day);
			SaClient firm = SaClientServiceBase.CreateSaClient((int)ClientType.单位客户, "reg2", day.AddDays(1));
			Assert.True(clients.Insert(person));
			Assert.True(clients.Insert(firm));
			// For a person the view's Name, Phone, Address and CardId come from these personal
			// columns; for the firm below they come from CfClientName, CfPhone, CfFirstAddress and
			// CfOrgCode.
			Assert.True(new SaClientPersonalService().Insert(new SaClientPersonal
			{
				CpClientId = person.CId, CpClientName = "张三", CpPhone = "139", CpAddress = "北京路1号",
				CpCredentialsId = "110101", CpNationality = "中国", CpPost = "100000", CpFax = "010-1"
			}));
			Assert.True(new SaClientFirmService().Insert(new SaClientFirm
			{
				CfClientId = firm.CId, CfClientName = "远大公司", CfPhone = "0755", CfFirstAddress = "深南大道2号",
				CfRegAddress = "注册地", CfOrgCode = "ORG-9", CfPost = "518000", CfFax = "0755-2"
			}));
			int project = random.Next(100000, 900000);
			SaClientProjectService projects = new SaClientProjectService();
			// Only the first project sets an intention, so the second row's Intention must come
			// back null.
			SaClientProject first = new SaClientProject { ClientId = person.CId, ProjectId = project, CpUserName = "sales", CpDate = day, CpIntention = 2, CpIntentionDate = day.AddDays(3) };
			SaClientProject second = new SaClientProject { ClientId = person.CId, ProjectId = project + 1, CpUserName = "sales", CpDate = day };
			Assert.True(projects.Insert(first));
			Assert.True(projects.Insert(second));

			VSaClientService views = new VSaClientService();
			// The where-text is plain SQL over the view's columns, so client ids are formatted
			// straight into it.
			string where = string.Format("ClientId in ({0}, {1})", person.CId, firm.CId);
			// Sorted by ClientId and then CpId: the person's two project rows come first, in
			// insert order, and then the firm's row.
			VList<VSaClient> rows = views.Get(where, "ClientId, CpId");
			// Three rows: one per project of the person, plus one for the firm even though it has
			// no project.
			Assert.Equal(3, rows.Count);

			VSaClient row = rows[0];
			Assert.Equal((int)ClientType.个人客户, row.CClientType);
			Assert.Equal(person.CId, row.ClientId);
			Assert.Equal("张三", row.Name);
			Assert.Equal("139", row.Phone);
			Assert.Equal("北京路1号", row.Address);
			Assert.Equal("110101", row.CardId);
			Assert.Equal("中国", row.CpNationality);
			Assert.Equal("100000", row.CpPost);
			Assert.Equal("010-1", row.CpFax);
			Assert.Equal(project, row.ProjectId);
			Assert.Equal("reg", row.CUser);
			Assert.Equal(day, row.CDate);
			Assert.Equal(2, row.Intention);
			Assert.Equal(day.AddDays(3), row.IntentionDate);
			Assert.Equal(first.CpId, row.CpId);
			Assert.Equal(project + 1, rows[1].ProjectId);
			Assert.Equal(second.CpId, rows[1].CpId);
			Assert.Null(rows[1].Intention);

			row = rows[2];
			Assert.Equal((int)ClientType.单位客户, row.CClientType);
			Assert.Equal(firm.CId, row.ClientId);
			Assert.Equal("远大公司", row.Name);
			Assert.Equal("0755", row.Phone);
			Assert.Equal("深南大道2号", row.Address);
			Assert.Equal("ORG-9", row.CardId);
			// The firm has no nationality column, so the view leaves it null.
			Assert.Null(row.CpNationality);
			Assert.Equal("518000", row.CpPost);
			Assert.Equal("0755-2", row.CpFax);
			// With no project for the firm, both ProjectId and CpId are null in its row.
			Assert.Null(row.ProjectId);
			Assert.Null(row.CpId);
			Assert.Equal("reg2", row.CUser);
			Assert.Equal(day.AddDays(1), row.CDate);

			int total;
			// Page index 1 with page size 2 skips the first two of the three rows and leaves only
			// the firm's row; total still counts all 3 matches.
			VList<VSaClient> page = views.GetPaged(where, "ClientId, CpId", 1, 2, out total);
			Assert.Equal(3, total);
			Assert.Single(page);
			Assert.Equal(firm.CId, page[0].ClientId);
			// A null order is accepted; only the first project has this ProjectId, so total is 1.
			page = views.GetPaged("ProjectId = " + project, null, 0, 10, out total);
			Assert.Equal(1, total);
			Assert.Equal(first.CpId, page[0].CpId);
		}

		[Fact]
		public void VSaContractJoinsEachContractWithItsRoomAndBalance()
		{
			int project = random.Next(100000, 900000);
			// BuildingId is project + 7 with no building inserted; the view's BuildingId is read
			// from the room record.
			SaRoom room = new SaRoom
			{
				ProjectId = project, BuildingId = project + 7, RName = "101", RFullName = "1栋101",
				RBuildingArea = 98.5m, RInnerArea = 80.25m, RSaleArea = 98.5m, RState = (int)RoomSaleState.签约, RSaleType = 1
			};
			Assert.True(new SaRoomService().Insert(room));
			SaContractService contracts = new SaContractService();
			SaContract signed = new SaContract
			{
				RoomsId = room.RId, ClientId = 11, ProjectId = project, CSaleType = 1, CSaleArea = 98.5m, CUnitPrice = 10000m,
				CFactPrice = 985000m, State = (int)ContractState.已审, COperator = 5, CContractDate = day, CGiveDate = day.AddMonths(6),
				CReturnState = 0, CBuildingArea = 98.5m, CInnerArea = 80.25m, CBuchaDate = day.AddMonths(7), CBuchaInnerArea = 80.5m,
				CBuchaBuildingArea = 99m, CBuchaPrice = 5000m, CCode = "HT-1", COfficalCode = "GF-1", COrderCode = "RG-1",
				CContractType = 0
			};
			// The draft sets only a few columns and gets no balance, so its joined balance columns
			// must be null.
			SaContract draft = new SaContract { RoomsId = room.RId, ClientId = 12, ProjectId = project, CCode = "HT-2", CContractType = 1 };
			Assert.True(contracts.Insert(signed));
			Assert.True(contracts.Insert(draft));
			SaSubmitHouseBalance balance = new SaSubmitHouseBalance { ContractId = signed.CId, SbBalancePrice = 1234.5m, SbBalanceDate = day, SbBalanceMan = 5 };
			Assert.True(new SaSubmitHouseBalanceService().Insert(balance));

			VSaContractService views = new VSaContractService();
			string where = "RoomsId = " + room.RId;
			// Ordered by CId, so the signed contract, inserted first, is row 0.
			VList<VSaContract> rows = views.Get(where, "CId");
			Assert.Equal(2, rows.Count);

			VSaContract row = rows[0];
			Assert.Equal(signed.CId, row.CId);
			Assert.Equal(room.RId, row.RoomsId);
			Assert.Equal(11, row.ClientId);
			Assert.Equal(project + 7, row.BuildingId);
			Assert.Equal(project, row.ProjectId);
			Assert.Equal(1, row.CSaleType);
			Assert.Equal(98.5m, row.CSaleArea);
			Assert.Equal(10000m, row.CUnitPrice);
			Assert.Equal(985000m, row.CFactPrice);
			Assert.Equal((int)ContractState.已审, row.State);
			Assert.Equal(5, row.COperator);
			Assert.Equal(day, row.CContractDate);
			Assert.Equal(day.AddMonths(6), row.CGiveDate);
			// CRealGiveDate is never set, so it reads null.
			Assert.Null(row.CRealGiveDate);
			Assert.Equal(0, row.CReturnState);
			Assert.Equal(98.5m, row.CBuildingArea);
			Assert.Equal(80.25m, row.CInnerArea);
			Assert.Equal(day.AddMonths(7), row.CBuchaDate);
			Assert.Equal(80.5m, row.CBuchaInnerArea);
			Assert.Equal(99m, row.CBuchaBuildingArea);
			Assert.Equal(5000m, row.CBuchaPrice);
			Assert.Equal(98.5m, row.RBuildingArea);
			Assert.Equal(80.25m, row.RInnerArea);
			Assert.Equal(98.5m, row.RSaleArea);
			Assert.Equal((int)RoomSaleState.签约, row.RState);
			Assert.Equal(1, row.RSaleType);
			Assert.Equal("101", row.RName);
			Assert.Equal("1栋101", row.RFullName);
			Assert.Equal("HT-1", row.CCode);
			Assert.Equal("GF-1", row.COfficalCode);
			Assert.Equal("RG-1", row.COrderCode);
			Assert.Equal(0, row.CContractType);
			Assert.Equal(1234.5m, row.SbBalancePrice);
			Assert.Equal(balance.SbId, row.SbId);

			row = rows[1];
			Assert.Equal(draft.CId, row.CId);
			Assert.Equal(12, row.ClientId);
			Assert.Equal("HT-2", row.CCode);
			Assert.Equal(1, row.CContractType);
			Assert.Equal("101", row.RName);
			Assert.Null(row.SbBalancePrice);
			Assert.Null(row.SbId);

			int total;
			// With "CId desc" and page size 1, page 0 holds only the draft, which has the higher
			// CId; total is still 2.
			VList<VSaContract> page = views.GetPaged(where, "CId desc", 0, 1, out total);
			Assert.Equal(2, total);
			Assert.Single(page);
			Assert.Equal(draft.CId, page[0].CId);
			// Extra conditions are appended with "and" on view columns; only the signed contract
			// has a balance row.
			page = views.GetPaged(where + " and SbId is not null", null, 0, 10, out total);
			Assert.Equal(1, total);
			Assert.Equal(signed.CId, page[0].CId);
		}
	}
}
