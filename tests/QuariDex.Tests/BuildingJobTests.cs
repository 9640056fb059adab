/*
 * Integration tests that build projects, regions, buildings, rooms, floor plans and price sheets
 * through the services, then assert what the services store, look up or refuse. Every test starts
 * from a fresh random project id, so its rows do not collide with those of other tests.
 * NewProject, NewRegion, NewModel and NewBuilding create rows in dependency order: project, then
 * region, then floor plan, then a building whose rooms point at those plans. Refusals are checked
 * as ApplicationException messages through Refusal. After a refusal, the tests reload rows to show
 * that no part of the refused change was stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// The jobs of projects, regions, buildings, rooms, floor plans and prices,
	/// run through the services on rows made here.
	/// </summary>
	public class BuildingJobTests : DatabaseTest
	{
		/// <summary>
		/// Static and shared by every test in the class; it draws project ids and floor-plan name
		/// suffixes.
		/// </summary>
		private static readonly Random random = new Random();
		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets its own service
		/// objects.
		/// </summary>
		private readonly SaBuildingService buildings = new SaBuildingService();
		private readonly SaRoomService rooms = new SaRoomService();

		/// <summary>
		/// Creates the project row and then calls AddProject, which gives the project a top region
		/// named after it. ProjectGetsATopRegionAndIsRenamedWithIt shows that AddProject alone
		/// creates no project row, which is why both calls are needed. Returns the id, drawn from
		/// 100000000 up to but not including 2000000000.
		/// </summary>
		private static int NewProject()
		{
			int id = random.Next(100000000, 2000000000);
			Assert.True(new SaProjectService().Insert(new SaProject { PId = id, PName = "P" + id }));
			SaProjectService.AddProject(id, "P" + id);
			return id;
		}

		/// <summary>
		/// Finds the region at depth 1, the one AddProject creates. Returns null if there is none.
		/// </summary>
		private static SaRegion TopRegion(int project)
		{
			return new SaRegionService().GetByProjectId(project).Find(SaRegionColumn.RDeep, 1);
		}

		/// <summary>
		/// Saves a child one level deeper than the parent. The child's RFullId is the parent's
		/// chain plus the parent id. With a top region T whose RFullId is null, a child gets "T"
		/// and a grandchild under child E gets "T-E".
		/// </summary>
		private static SaRegion NewRegion(SaRegion parent, string name)
		{
			return new SaRegionService().Save(new SaRegion
			{
				RParentId = parent.RId, ProjectId = parent.ProjectId, RName = name, RDeep = parent.RDeep + 1,
				RFullId = parent.RFullId == null ? parent.RId.ToString() : parent.RFullId + "-" + parent.RId
			});
		}

		/// <summary>
		/// The areas are fixed: 90 building area, 75 inner area, 15 other. The test at the
		/// price-control checks shows sale type 0 selling by the 90 and type 1 by the 75.
		/// </summary>
		private static SaModel NewModel(int project, int saleType)
		{
			return new SaModelService().Save(new SaModel
			{
				ProjectId = project, MName = "M" + random.Next(), MBuildingArea = 90, MInnerArea = 75, MOtherArea = 15, MSaleType = saleType, MHouseType = 2
			});
		}

		/// <summary>Floors 1F and 2F, chambers 1单元 (columns 1-2) and 2单元 (column 3), and the rooms.</summary>
		private static BuildingModel Layout(string name, params RoomModel[] roomModels)
		{
			// bPlanSubmitDate is a string; NewBuildingIsSavedWithFloorsChambersAndRooms shows it
			// stored as the date 2024-05-06.
			BuildingModel b = new BuildingModel { bName = name, bAddress = "addr", bRemark = "", bPlanSubmitDate = "2024-05-06" };
			b.Floors.Add(new FloorModel { fName = "1F" });
			b.Floors.Add(new FloorModel { fName = "2F" });
			// Each SubChamberModel is one column. The first chamber takes columns 1-2 and the
			// second takes column 3, so a room's rCoordinateX decides its chamber and its full
			// name prefix.
			ChamberModel first = new ChamberModel { cName = "1单元" }, second = new ChamberModel { cName = "2单元" };
			first.SubChambers.Add(new SubChamberModel());
			first.SubChambers.Add(new SubChamberModel());
			second.SubChambers.Add(new SubChamberModel());
			b.Chambers.Add(first);
			b.Chambers.Add(second);
			b.Rooms.AddRange(roomModels);
			return b;
		}

		/// <summary>
		/// Every room sits in row 1 and spans one cell. An id of 0 adds a new room; a stored RId
		/// updates that room when the layout is saved again.
		/// </summary>
		private static RoomModel Room(int id, string name, int model, int x)
		{
			return new RoomModel { rID = id, rName = name, modelID = model, rCoordinateX = x, rCoordinateY = 1, rColspan = 1, rRowspan = 1 };
		}

		/// <summary>A building of three rooms (101 and 201 of model type 0, 102 of type 1) in the region.</summary>
		private SaBuilding NewBuilding(SaRegion region, SaModel m0, SaModel m1, string name)
		{
			// Saves rooms 101 (x=1, m0), 102 (x=2, m1) and 201 (x=3, m0). Region id given and
			// building id 0 means a new building. 101 and 102 fall in the first chamber and 201 in
			// the second.
			Assert.True(buildings.Save(Layout(name, Room(0, "101", m0.MId, 1), Room(0, "102", m1.MId, 2), Room(0, "201", m0.MId, 3)), region.ProjectId, region.RId, 0));
			// Finds the new building by name inside the project, so building names must be unique
			// within a test's project.
			return buildings.GetByProjectId(region.ProjectId).Find(SaBuildingColumn.BName, name);
		}

		private TList<SaRoom> RoomsOf(SaBuilding building)
		{
			// Sorting by RId puts the rooms in the order they were created when ids grow with each
			// insert. The tests rely on indexes 0, 1 and 2 being 101, 102 and 201.
			TList<SaRoom> list = rooms.GetByBuildingId(building.BId);
			list.Sort("RId");
			return list;
		}

		private static string Refusal(Action action)
		{
			// Assert.Throws matches the exact type, so a subclass, another exception or no
			// exception fails the test.
			return Assert.Throws<ApplicationException>(action).Message;
		}

		[Fact]
		public void NameLookUpsGiveTheStoredNameOrTheirDefault()
		{
			// One client id gets both a firm row and a personal row. The name lookup returns the
			// firm name until a personal row exists, and the personal name after that.
			SaClient person = SaClientServiceBase.CreateSaClient((int)ClientType.个人客户, "u", DateTime.Today);
			Assert.True(new SaClientService().Insert(person));
			Assert.True(new SaClientFirmService().Insert(new SaClientFirm { CfClientId = person.CId, CfClientName = "远大公司" }));
			Assert.Equal("远大公司", SaClientService.GetClientName(person.CId));
			Assert.True(new SaClientPersonalService().Insert(new SaClientPersonal { CpClientId = person.CId, CpClientName = "张三" }));
			Assert.Equal("张三", SaClientService.GetClientName(person.CId));
			// An id with no client, here 0 or a negative number, returns the fixed not-found text
			// and does not throw.
			Assert.Equal("客户不存在", SaClientService.GetClientName(0));
			Assert.Equal("客户不存在", SaClientService.GetClientName(-7));

			int project = NewProject();
			SaModel model = NewModel(project, 0);
			SaPeriod period = new SaPeriod { PName = "一期" };
			SaMemberLevel level = new SaMemberLevel { MlName = "金卡" };
			SaHelpPayType helpPayType = new SaHelpPayType { ProjectId = project, HptName = "契税" };
			SaPayMode payMode = new SaPayMode { ProjectId = project, PmName = "按揭" };
			SaMarketPlan plan = new SaMarketPlan { ProjectId = project, MpName = "开盘" };
			SaFitmentPackage package = new SaFitmentPackage { ProjectId = project, FName = "精装" };
			SaResearch research = new SaResearch { ProjectId = project, RName = "问卷" };
			SaQuestionItems item = new SaQuestionItems { QiName = "选项A" };
			SaVoucher voucher = new SaVoucher { ProjectId = project, VCode = "V-" + project };
			// All the inserts sit in one && chain, so a failing insert stops the later ones and
			// fails the assertion.
			Assert.True(new SaPeriodService().Insert(period) && new SaMemberLevelService().Insert(level) && new SaHelpPayTypeService().Insert(helpPayType)
				&& new SaPayModeService().Insert(payMode) && new SaMarketPlanService().Insert(plan) && new SaFitmentPackageService().Insert(package)
				&& new SaResearchService().Insert(research) && new SaQuestionItemsService().Insert(item) && new SaVoucherService().Insert(voucher));

			Assert.Equal("P" + project, SaProjectService.GetProjName(project));
			Assert.Equal(model.MName, SaModelService.GetModelName(model.MId));
			Assert.Equal("一期", SaPeriodService.GetName(period.PId));
			Assert.Equal("金卡", SaMemberLevelService.GetMemberLevelName(level.MlId));
			Assert.Equal("契税", SaHelpPayTypeService.GetHelpPayTypeName(helpPayType.HptId));
			Assert.Equal("按揭", SaPayModeService.GetPayModeName(payMode.PmId));
			Assert.Equal("开盘", SaMarketPlanService.GetMarketPlanName(plan.MpId));
			Assert.Equal("精装", SaFitmentPackageService.GetFName(package.FId));
			Assert.Equal("问卷", SaResearchService.GetResearchName(research.RId));
			Assert.Equal("选项A", new SaQuestionItemsService().GetQuestionItemName(item.QiId));
			Assert.Equal("V-" + project, SaVoucherService.GetVoucherCode(voucher.VId));
			Assert.Equal("房款", SaPriceSubjectService.GetPriceName(0, 0));
			Assert.Equal("违约金", SaPriceSubjectService.GetPriceName(5, 0));
			Assert.Equal("契税", SaPriceSubjectService.GetPriceName(3, helpPayType.HptId));

			// Each lookup given an unknown id or type yields an empty string; the concatenation is
			// empty only if every one of them does.
			Assert.Equal("", SaProjectService.GetProjName(-1) + SaModelService.GetModelName(-1) + SaPeriodService.GetName(-1)
				+ SaMemberLevelService.GetMemberLevelName(-1) + SaHelpPayTypeService.GetHelpPayTypeName(-1) + SaPayModeService.GetPayModeName(-1)
				+ SaMarketPlanService.GetMarketPlanName(-1) + SaFitmentPackageService.GetFName(-1) + SaResearchService.GetResearchName(-1)
				+ new SaQuestionItemsService().GetQuestionItemName(-1) + SaVoucherService.GetVoucherCode(-1) + SaPriceSubjectService.GetPriceName(9, 0)
				+ SaBuildingService.GetSaBuildingName(-1) + SaBuildingService.GetSaBuildingFullName(-1) + SaRoomService.GetRoomFullName(-1)
				+ SaRoomService.GetRoomFullNameIncludeBuilding(-1) + SaRoomService.GetRoomFullNameIncludeBuildingFull(-1));
		}

		[Fact]
		public void BuildingAndRoomNamesAndTreeIdsTellBuildingsFromRegions()
		{
			int project = NewProject();
			SaRegion east = NewRegion(TopRegion(project), "East");
			SaBuilding building = NewBuilding(east, NewModel(project, 0), NewModel(project, 1), "A1");
			// RoomsOf puts 101 first, so this room is in the first chamber.
			SaRoom room = RoomsOf(building)[0];

			Assert.Equal("A1", SaBuildingService.GetSaBuildingName(building.BId));
			// The building full name joins the region names below the top region with the building
			// name. The project's top region is left out, so region East and building A1 give
			// "East A1".
			Assert.Equal("East A1", SaBuildingService.GetSaBuildingFullName(building.BId));
			// Room names grow outward: chamber and room, then with the building, then with the
			// building's full name. The instance overload taking the entity gives the same result
			// as the id form.
			Assert.Equal("1单元 101", SaRoomService.GetRoomFullName(room.RId));
			Assert.Equal("A1 1单元 101", SaRoomService.GetRoomFullNameIncludeBuilding(room.RId));
			Assert.Equal("East A1 1单元 101", SaRoomService.GetRoomFullNameIncludeBuildingFull(room.RId));
			Assert.Equal("East A1 1单元 101", rooms.GetRoomFullNameIncludeBuildingFull(room));
			// region ids start at RegionBeginCode, so a tree id names one or the other
			Assert.True(east.RId >= SaBuildingHelper.RegionBeginCode);
			// Because region ids begin at RegionBeginCode, GetRegionBuildName can tell from the id
			// alone whether to return a region name or a building full name.
			Assert.Equal("East", SaBuildingHelper.GetRegionBuildName(east.RId));
			Assert.Equal("East A1", SaBuildingHelper.GetRegionBuildName(building.BId));
		}

		[Fact]
		public void ProjectGetsATopRegionAndIsRenamedWithIt()
		{
			int project = random.Next(100000000, 2000000000);
			SaProjectService.AddProject(project, "Sunrise");
			SaRegion top = TopRegion(project);
			Assert.Equal("Sunrise", top.RName);
			Assert.Null(top.RParentId);
			Assert.Null(new SaProjectService().GetByPId(project));

			Assert.Equal("项目不存在！", Refusal(() => SaProjectService.ModiProjectName(project, "Sunrise II")));
			Assert.True(new SaProjectService().Insert(new SaProject { PId = project, PName = "Sunrise" }));
			SaProjectService.ModiProjectName(project, "Sunrise II");
			Assert.Equal("Sunrise II", SaProjectService.GetProjName(project));
			Assert.Equal("Sunrise II", TopRegion(project).RName);

			int bare = random.Next(100000000, 2000000000);
			Assert.True(new SaProjectService().Insert(new SaProject { PId = bare, PName = "Bare" }));
			Assert.Equal("项目区域不存在！", Refusal(() => SaProjectService.ModiProjectName(bare, "Renamed")));
			Assert.Equal("Bare", SaProjectService.GetProjName(bare));
		}

		[Fact]
		public void TreeListsRegionsDepthFirstThenTheirBuildings()
		{
			int project = NewProject();
			SaRegion top = TopRegion(project);
			SaRegion east = NewRegion(top, "East"), block = NewRegion(east, "Block A"), west = NewRegion(top, "West");
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			SaBuilding a1 = NewBuilding(block, m0, m1, "A1"), w1 = NewBuilding(west, m0, m1, "W1");

			// A null start region gives the whole project tree.
			DataTable tree = SaBuildingHelper.GetBuildTree(project, null);
			string[] rows = new string[tree.Rows.Count];
			for (int i = 0; i < rows.Length; i++)
			{
				DataRow r = tree.Rows[i];
				// Each row is flattened to Id|Name|FullName|ParentId|NodeType. The top region's
				// null ParentId becomes an empty field, which gives the "||" in the first expected
				// row.
				rows[i] = string.Join("|", new[] { r["Id"], r["Name"], r["FullName"], r["ParentId"], r["NodeType"] });
			}
			// Regions come first, depth-first (East then its child Block A before West), then the
			// buildings. Building full names leave out the top region: "East Block A A1".
			Assert.Equal(new[]
			{
				top.RId + "|P" + project + "|P" + project + "||Region",
				east.RId + "|East|East|" + top.RId + "|Region",
				block.RId + "|Block A|Block A|" + east.RId + "|Region",
				west.RId + "|West|West|" + top.RId + "|Region",
				a1.BId + "|A1|East Block A A1|" + block.RId + "|Building",
				w1.BId + "|W1|West W1|" + west.RId + "|Building",
			}, rows);
			// Passing East as the start region narrows the table to two rows for this tree.
			Assert.Equal(2, SaBuildingHelper.GetBuildTree(project, east.RId).Rows.Count);
		}

		[Fact]
		public void RegionRenameRebuildsTheFullNamesBelowIt()
		{
			int project = NewProject();
			SaRegion top = TopRegion(project);
			SaRegion east = NewRegion(top, "East"), block = NewRegion(east, "Block A"), west = NewRegion(top, "West");
			SaRegion wing = NewRegion(block, "Wing");
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			SaBuilding a1 = NewBuilding(block, m0, m1, "A1"), e1 = NewBuilding(east, m0, m1, "E1"), w1 = NewBuilding(west, m0, m1, "W1");
			SaBuilding b1 = NewBuilding(wing, m0, m1, "B1");
			SaRegionService regions = new SaRegionService();

			// Saving the new region names does not by itself change the building full names stored
			// earlier.
			east.RName = "North";
			regions.Save(east);
			west.RName = "South";
			regions.Save(west);
			SaRegionService.UpdateBuildFullName(east.RId);
			Assert.Equal("North Block A A1", buildings.GetByBId(a1.BId).BFullName);
			Assert.Equal("North Block A Wing B1", buildings.GetByBId(b1.BId).BFullName);
			Assert.Equal("North E1", buildings.GetByBId(e1.BId).BFullName);
			Assert.Equal("West W1", buildings.GetByBId(w1.BId).BFullName);
			SaRegionService.UpdateBuildFullName(top.RId);
			Assert.Equal("South W1", buildings.GetByBId(w1.BId).BFullName);
			Assert.Equal("区域不存在！", Refusal(() => SaRegionService.UpdateBuildFullName(-1)));
		}

		[Fact]
		public void NewBuildingIsSavedWithFloorsChambersAndRooms()
		{
			int project = NewProject();
			SaRegion top = TopRegion(project);
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			BuildingModel layout = Layout("A1", Room(0, "101", m0.MId, 1), Room(0, "102", m1.MId, 2), Room(0, "201", m0.MId, 3));
			// Region id plus building id 0 creates the building. Save writes the computed room
			// count back into the passed layout: two rooms fall in the first chamber's columns.
			Assert.True(buildings.Save(layout, project, top.RId, 0));
			Assert.Equal(2, layout.Chambers[0].cRoomNum);

			SaBuilding building = buildings.GetByProjectId(project)[0];
			Assert.Equal("A1", building.BFullName);
			Assert.Equal(new DateTime(2024, 5, 6), building.BPlanSubmitDate);
			TList<SaFloor> floors = new SaFloorService().GetByBuildingId(building.BId);
			floors.Sort("FIndex");
			// Floors and chambers are stored with index fields; sorting by them restores the
			// layout order.
			Assert.Equal(new[] { "1F", "2F" }, new[] { floors[0].FName, floors[1].FName });
			TList<SaChamber> chambers = new SaChamberService().GetByBuildingId(building.BId);
			chambers.Sort("CIndex");
			Assert.Equal(new[] { 2, 1 }, new[] { chambers[0].CRoomNum, chambers[1].CRoomNum });
			TList<SaRoom> list = RoomsOf(building);
			Assert.Equal(new[] { "1单元 101", "1单元 102", "2单元 201" }, new[] { list[0].RFullName, list[1].RFullName, list[2].RFullName });
			// Sale area follows the floor plan's sale type: 101 and 201 use m0 (type 0), so 90 of
			// building area; 102 uses m1 (type 1), so 75 of inner area.
			Assert.Equal(new[] { 90m, 75m, 90m }, new[] { list[0].RSaleArea, list[1].RSaleArea, list[2].RSaleArea });
			// The room's X coordinate is kept in a separate extra row, one per room.
			Assert.Equal(3, new SaRoomExtraService().GetByRoomId(list[2].RId).RCoordinatex);

			Assert.Equal("户型已经不存在！", Refusal(() => buildings.Save(Layout("A2", Room(0, "101", m0.MId, 1), Room(0, "102", -1, 2)), project, top.RId, 0)));
			Assert.Equal("区域已经不存在！", Refusal(() => buildings.Save(Layout("A3"), project, -1, 0)));
			Assert.Single(buildings.GetByProjectId(project));
			Assert.Equal(3, rooms.GetByProjectId(project).Count);
		}

		[Fact]
		public void ChangedLayoutUpdatesDeletesAndAddsRooms()
		{
			int project = NewProject();
			SaRegion east = NewRegion(TopRegion(project), "East");
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			SaBuilding building = NewBuilding(east, m0, m1, "A1");
			TList<SaRoom> list = RoomsOf(building);
			// Gives room 101 a price-control row before the layout is changed.
			Assert.NotNull(new SaRoomPriceCtrlService().Save(new SaRoomPriceCtrl { RoomId = list[0].RId, RpcPriceType = 0, RpcModel = 1, RpcCoefficient = 5 }));

			// Rooms 101 and 102 keep their ids and move to m1; 201 is left out and so deleted; 301
			// is new with id 0 and lands in column 3. The second floor is dropped.
			BuildingModel layout = Layout("A1b", Room(list[0].RId, "101", m1.MId, 1), Room(list[1].RId, "102", m1.MId, 2), Room(0, "301", m0.MId, 3));
			layout.Floors.RemoveAt(1);
			// A nonzero building id means an update. The region argument here is -1, yet the full
			// name still starts with East, so the building stays in its region.
			Assert.True(buildings.Save(layout, project, -1, building.BId));
			Assert.Equal("East A1b", buildings.GetByBId(building.BId).BFullName);
			Assert.Single(new SaFloorService().GetByBuildingId(building.BId));
			TList<SaRoom> changed = RoomsOf(building);
			Assert.Equal(new[] { list[0].RId, list[1].RId }, new[] { changed[0].RId, changed[1].RId });
			// Moving 101 to m1 (sale type 1) recomputes its sale area from 90 to 75.
			Assert.Equal(75m, changed[0].RSaleArea);
			Assert.Equal("2单元 301", changed[2].RFullName);
			// The added room 301 is expected to have exactly one price-control row.
			Assert.Single(new SaRoomPriceCtrlService().GetByRoomId(changed[2].RId));

			// a room in sale left out, and a referenced room changed: refused, nothing kept
			changed[1].RState = (int)RoomSaleState.认购;
			rooms.Save(changed[1]);
			// Room 102 is now in the 认购 state and the new layout leaves it out, so the save is
			// refused and the message names the room.
			Assert.Equal("房间：1单元 102 未处于销控状态，不允许修改，请重新打开修改页面！",
				Refusal(() => buildings.Save(Layout("A1c", Room(changed[0].RId, "101", m1.MId, 1)), project, 0, building.BId)));
			// An intent now references 101. Renaming it to 101x is then refused with the reference
			// message, even though every other room is kept.
			Assert.True(new SaIntentService().Insert(new SaIntent { RoomId = changed[0].RId, ProjectId = project }));
			Assert.Equal("房间：1单元 101x 不允许修改，请重新打开修改页面，该记录已被排号登记引用，不允许删除！", Refusal(() => buildings.Save(
				Layout("A1d", Room(changed[0].RId, "101x", m1.MId, 1), Room(changed[1].RId, "102", m1.MId, 2), Room(changed[2].RId, "301", m0.MId, 3)), project, 0, building.BId)));
			// After both refusals the building keeps its name, its three rooms and its single
			// floor, so neither refused save stored anything.
			Assert.Equal("A1b", buildings.GetByBId(building.BId).BName);
			Assert.Equal(3, RoomsOf(building).Count);
			Assert.Single(new SaFloorService().GetByBuildingId(building.BId));

			// An unknown building id is refused. Once its region is deleted, an update of an
			// existing building is refused too.
			Assert.Equal("楼栋已不存在！", Refusal(() => buildings.Save(Layout("X"), project, 0, -1)));
			new SaRegionService().Delete(east.RId);
			Assert.Equal("区域已经不存在！", Refusal(() => buildings.Save(Layout("A1e"), project, 0, building.BId)));
		}

		[Fact]
		public void BuildingIsDeletedWithItsRoomsUnlessARoomIsSold()
		{
			int project = NewProject();
			SaRegion top = TopRegion(project);
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			SaBuilding building = NewBuilding(top, m0, m1, "A1");
			TList<SaRoom> list = RoomsOf(building);
			// Dependents are hung on the rooms so the delete has more than the rooms themselves to
			// remove.
			new SaRoomPriceCtrlService().Save(new SaRoomPriceCtrl { RoomId = list[0].RId, RpcPriceType = 0, RpcModel = 1, RpcCoefficient = 5 });
			new SaRoomOwnerService().Save(new SaRoomOwner { RoomId = list[1].RId, RoChangeTime = DateTime.Today });
			// Deleting a building also removes its rooms, floors and chambers, and for each room
			// its extra row, price controls and owner-change rows.
			Assert.True(buildings.Delete(building.BId));
			Assert.Null(buildings.GetByBId(building.BId));
			Assert.Empty(rooms.GetByBuildingId(building.BId));
			Assert.Empty(new SaFloorService().GetByBuildingId(building.BId));
			Assert.Empty(new SaChamberService().GetByBuildingId(building.BId));
			Assert.Null(new SaRoomExtraService().GetByRoomId(list[0].RId));
			Assert.Empty(new SaRoomPriceCtrlService().GetByRoomId(list[0].RId));
			Assert.Empty(new SaRoomOwnerService().GetByRoomId(list[1].RId));

			SaBuilding sold = NewBuilding(top, m0, m1, "A2");
			// A contract on any one room, here 201, blocks deleting the whole building, and all
			// three rooms stay.
			Assert.True(new SaContractService().Insert(new SaContract { RoomsId = RoomsOf(sold)[2].RId, ProjectId = project }));
			Assert.Equal("该房间存在合同,不允许删除！", Refusal(() => buildings.Delete(sold.BId)));
			Assert.Equal(3, RoomsOf(sold).Count);
			Assert.Equal("楼栋已不存在！", Refusal(() => buildings.Delete(-1)));
		}

		[Fact]
		public void RoomSaveNeedsItsBuildingAndFloorPlan()
		{
			int project = NewProject();
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			SaBuilding building = NewBuilding(TopRegion(project), m0, m1, "A1");
			SaRoom room = RoomsOf(building)[0];
			room.RName = "101a";
			// A floor-plan id of 0 counts as a missing floor plan.
			room.ModelId = 0;
			Assert.Equal("户型已经不存在！", Refusal(() => rooms.Save(room)));
			room.ModelId = m1.MId;
			room.BuildingId = -1;
			// DeepSave checks that the room's building exists.
			Assert.Equal("楼栋已经不存在！", Refusal(() => rooms.DeepSave(room, DeepSaveType.IncludeChildren)));
			room.BuildingId = building.BId;
			SaRoom added = new SaRoom { BuildingId = building.BId, ProjectId = project, ModelId = -1, RName = "301" };
			Assert.Equal("户型已经不存在！", Refusal(() => rooms.Save(new TList<SaRoom> { room, added })));
			Assert.Equal("101", rooms.GetByRId(room.RId).RName);

			added.ModelId = m0.MId;
			// With valid floor plans both are saved: the rename lands and a fourth room is added
			// to the building.
			rooms.Save(new TList<SaRoom> { room, added });
			Assert.Equal("101a", rooms.GetByRId(room.RId).RName);
			Assert.Equal(4, RoomsOf(building).Count);
		}

		[Fact]
		public void RoomDeleteRemovesItsDependentsUnlessAttachedOrReferenced()
		{
			int project = NewProject();
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			TList<SaRoom> list = RoomsOf(NewBuilding(TopRegion(project), m0, m1, "A1"));
			SaRoomAttachService attach = new SaRoomAttachService();
			SaRoomPriceCtrlService controls = new SaRoomPriceCtrlService();
			// 101 becomes the master of an attachment and 102 the attached room. 201 gets an
			// intent, and both 101 and 201 get price controls.
			Assert.True(attach.Insert(new SaRoomAttach { MasterRoomId = list[0].RId, AttachRoomId = list[1].RId }));
			controls.Save(new SaRoomPriceCtrl { RoomId = list[0].RId, RpcPriceType = 0, RpcModel = 1, RpcCoefficient = 5 });
			new SaRoomOwnerService().Save(new SaRoomOwner { RoomId = list[0].RId, RoChangeTime = DateTime.Today });
			Assert.True(new SaIntentService().Insert(new SaIntent { RoomId = list[2].RId, ProjectId = project }));
			controls.Save(new SaRoomPriceCtrl { RoomId = list[2].RId, RpcPriceType = 0, RpcModel = 1, RpcCoefficient = 5 });

			// A master room cannot be deleted while the attachment exists, and its price control
			// stays.
			Assert.Equal("存在附属物业，请先取消附属物业设置", Refusal(() => rooms.Delete(list[0].RId)));
			Assert.Single(controls.GetByRoomId(list[0].RId));
			// The attached room is refused on its own side of the link as well.
			Assert.Equal("属于附属物业，不能删除", Refusal(() => rooms.Delete(list[1].RId)));
			// A room referenced by an intent is refused by id, by entity and in a list, and its
			// price control is kept.
			Assert.Equal("该记录已被排号登记引用，不允许删除！", Refusal(() => rooms.Delete(list[2].RId)));
			Assert.Equal("该记录已被排号登记引用，不允许删除！", Refusal(() => rooms.Delete(list[2])));
			Assert.Equal("该记录已被排号登记引用，不允许删除！", Refusal(() => rooms.Delete(new TList<SaRoom> { list[2] })));
			Assert.Single(controls.GetByRoomId(list[2].RId));
			Assert.Equal("房间不存在！", Refusal(() => rooms.Delete(-1)));

			// Deleting the attachment first lets the master go. Its price controls, extra row and
			// owner rows go with it.
			attach.Delete(attach.GetByMasterRoomId(list[0].RId));
			Assert.True(rooms.Delete(list[0].RId));
			Assert.Null(rooms.GetByRId(list[0].RId));
			Assert.Empty(controls.GetByRoomId(list[0].RId));
			Assert.Null(new SaRoomExtraService().GetByRoomId(list[0].RId));
			Assert.Empty(new SaRoomOwnerService().GetByRoomId(list[0].RId));
			Assert.Equal("房间已经不存在！", Refusal(() => rooms.Delete(list[0])));
			// With the attachment gone, the formerly attached room deletes normally.
			Assert.True(rooms.Delete(list[1]));
			Assert.Null(new SaRoomExtraService().GetByRoomId(list[1].RId));
		}

		[Fact]
		public void RoomStateFollowsItsLiveDocuments()
		{
			int project = NewProject();
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			int room = RoomsOf(NewBuilding(TopRegion(project), m0, m1, "A1"))[0].RId;
			int state;
			// With no sale documents the computed state is 0 and the call returns false. An
			// unknown room also returns false.
			Assert.False(SaRoomService.UpdateRoomStateOut(room, out state));
			Assert.Equal(0, state);
			Assert.False(SaRoomService.UpdateRoomStateOut(-1, out state));

			// The stored state is set to 认购 with no document behind it. The recomputation gives
			// back 待售, since nothing supports a higher state.
			Assert.True(SaRoomService.UpdateRoomState(room, (int)RoomSaleState.认购));
			Assert.True(SaRoomService.UpdateRoomStateOut(room, out state));
			Assert.Equal((int)RoomSaleState.待售, state);
			SaRoomService.UpdateRoomState(room, (int)RoomSaleState.排号);
			SaIntent intent = new SaIntent { RoomId = room, ProjectId = project, State = (int)IntentState.待审 };
			SaOrders order = new SaOrders { RoomId = room, ProjectId = project, State = (int)OrdersState.已审, OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today };
			SaContract subscription = new SaContract { RoomsId = room, ProjectId = project, CContractType = (int)ContractType.认购, State = (int)ContractState.已审 };
			SaContract contract = new SaContract { RoomsId = room, ProjectId = project, CContractType = (int)ContractType.合同, State = (int)ContractState.待审 };
			// Each inserted document raises the computed state: a pending intent gives 排号, an
			// approved order gives 预订, an approved 认购 contract gives 认购, and a pending 合同 contract
			// gives 签约. The later, stronger document wins.
			Assert.True(new SaIntentService().Insert(intent));
			Assert.True(SaRoomService.UpdateRoomStateOut(room, out state));
			Assert.Equal((int)RoomSaleState.排号, state);
			Assert.True(new SaOrdersService().Insert(order));
			Assert.True(SaRoomService.UpdateRoomStateOut(room, out state));
			Assert.Equal((int)RoomSaleState.预订, state);
			Assert.True(new SaContractService().Insert(subscription));
			Assert.True(SaRoomService.UpdateRoomStateOut(room, out state));
			Assert.Equal((int)RoomSaleState.认购, state);
			Assert.True(new SaContractService().Insert(contract));
			// The overload without a state recomputes from the documents and stores the result.
			Assert.True(SaRoomService.UpdateRoomState(room));
			Assert.Equal((int)RoomSaleState.签约, rooms.GetByRId(room).RState);

			// A voided contract, a returned subscription and a converted order no longer count.
			// The state falls back to 排号 from the intent, which is still pending.
			contract.State = (int)ContractState.作废;
			subscription.State = (int)ContractState.已退;
			order.State = (int)OrdersState.已转;
			new SaContractService().Update(contract);
			new SaContractService().Update(subscription);
			new SaOrdersService().Update(order);
			Assert.True(SaRoomService.UpdateRoomStateOut(room, out state));
			Assert.Equal((int)RoomSaleState.排号, state);
		}

		[Fact]
		public void LiveSaleDocumentsOfARoomAreFound()
		{
			int project = NewProject();
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			int room = RoomsOf(NewBuilding(TopRegion(project), m0, m1, "A1"))[0].RId;
			SaIntentService intents = new SaIntentService();
			SaIntent converted = new SaIntent { RoomId = room, ProjectId = project, State = (int)IntentState.已审 };
			SaIntent queued = new SaIntent { RoomId = room, ProjectId = project, State = (int)IntentState.待审 };
			SaIntent returned = new SaIntent { RoomId = room, ProjectId = project, State = (int)IntentState.已退 };
			Assert.True(intents.Insert(converted) && intents.Insert(queued) && intents.Insert(returned));
			// Of the three intents, the one in state 已审 is the current one, not the pending or
			// returned ones.
			Assert.Equal(converted.IId, SaIntentService.GetCurrentIntent(room).IId);
			// GetAvailIntent leaves out the id passed in (the queued intent) and the returned one,
			// which leaves only the converted intent.
			Assert.Equal(new[] { converted.IId }, Ids(rooms.GetAvailIntent(room, queued.IId)));

			SaOrders voided = new SaOrders { RoomId = room, ProjectId = project, State = (int)OrdersState.作废, OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today };
			Assert.True(new SaOrdersService().Insert(voided));
			Assert.Null(SaOrdersService.GetCurrentOrders(room));
			SaOrders live = new SaOrders { RoomId = room, ProjectId = project, State = (int)OrdersState.已审, OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today };
			Assert.True(new SaOrdersService().Insert(live));
			Assert.Equal(live.OId, SaOrdersService.GetCurrentOrders(room).OId);

			SaContractService contracts = new SaContractService();
			SaContract old = new SaContract { RoomsId = room, ProjectId = project, CContractType = (int)ContractType.合同, State = (int)ContractState.作废, CContractDate = DateTime.Today.AddDays(-9) };
			SaContract signed = new SaContract { RoomsId = room, ProjectId = project, CContractType = (int)ContractType.合同, State = (int)ContractState.已审, CContractDate = DateTime.Today };
			Assert.True(contracts.Insert(old) && contracts.Insert(signed));
			// The voided contract is skipped as current. No 认购 contract exists, so that lookup
			// gives null.
			Assert.Equal(signed.CId, SaContractService.GetCurrentContract(room, (int)ContractType.合同).CId);
			Assert.Null(SaContractService.GetCurrentContract(room, (int)ContractType.认购));
			TList<SaContract> byType = contracts.GetContractByType(room, (int)ContractType.合同);
			// All 合同 contracts of the room are listed, voided ones included, with the one dated
			// today before the one dated nine days earlier.
			Assert.Equal(new[] { signed.CId, old.CId }, new[] { byType[0].CId, byType[1].CId });
			// The overload without a room searches every room and still contains the voided
			// contract.
			Assert.NotNull(contracts.GetContractByType((int)ContractType.合同).Find(SaContractColumn.CId, old.CId));

			Assert.False(SaRoomOwnerService.HasOwnerChangeRecord(room));
			new SaRoomOwnerService().Save(new SaRoomOwner { RoomId = room, RoChangeTime = DateTime.Today });
			Assert.True(SaRoomOwnerService.HasOwnerChangeRecord(room));
		}

		private static int[] Ids(TList<SaIntent> list)
		{
			// Copies the intent ids in list order so a whole list can be compared with one
			// assertion.
			int[] ids = new int[list.Count];
			for (int i = 0; i < ids.Length; i++) ids[i] = list[i].IId;
			return ids;
		}

		[Fact]
		public void FloorPlanIsSavedAndDeletedOnlyWhileItExistsAndIsUnused()
		{
			int project = NewProject();
			SaModelService models = new SaModelService();
			SaModel model = NewModel(project, 0);
			model.MName = "三房";
			models.Save(model);
			Assert.Equal("三房", SaModelService.GetModelName(model.MId));
			// Renaming through Save works while the floor plan exists. Once it is deleted, both
			// Save and a second Delete are refused with different messages.
			Assert.True(models.Delete(model.MId));
			Assert.Equal("户型已经不存在！", Refusal(() => models.Save(model)));
			Assert.Equal("户型不存在！", Refusal(() => models.Delete(model.MId)));

			SaModel used = NewModel(project, 0);
			// The same floor plan serves all three rooms, and any room referencing it blocks its
			// delete.
			NewBuilding(TopRegion(project), used, used, "A1");
			Assert.Equal("该记录已被房间引用，不允许删除！", Refusal(() => models.Delete(used.MId)));
		}

		/// <summary>
		/// The sheet's state, price type and do date are passed in; each sheet here is given today
		/// as its bill date.
		/// </summary>
		private static SaRoomPriceSet NewSheet(int project, int state, int priceType, DateTime doDate)
		{
			return new SaRoomPriceSetService().Save(new SaRoomPriceSet { ProjectId = project, BillDate = DateTime.Today, State = state, RpsPriceType = priceType, RpsDoDate = doDate });
		}

		private static SaRoomPriceSet LoadSheet(int id)
		{
			SaRoomPriceSetService sets = new SaRoomPriceSetService();
			SaRoomPriceSet sheet = sets.GetByRpsId(id);
			// The lines are deep-loaded into the sheet so that the line Save can compare them with
			// what is stored.
			sets.DeepLoad(sheet, true, DeepLoadType.IncludeChildren, typeof(TList<SaRoomPriceSetDtl>));
			return sheet;
		}

		private static SingleRoomPriceModel Price(SaRoom room, decimal price)
		{
			// The old prices are fixed at 1 and 100. The new total is price × 100, so 7500 gives
			// 750000.
			return new SingleRoomPriceModel { rID = room.RId, rFullName = room.RFullName, rpsdOldPrice = 1, rpsdNewPrice = price, rpsdOldTotalPrice = 100, rpsdNewTotalPrice = price * 100 };
		}

		[Fact]
		public void PriceSheetLinesAreRewrittenWhileTheSheetIsAFreshDraft()
		{
			int project = NewProject();
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			SaBuilding building = NewBuilding(TopRegion(project), m0, m1, "A1");
			TList<SaRoom> list = RoomsOf(building);
			SaRoomPriceSetDtlService lines = new SaRoomPriceSetDtlService();
			SaRoomPriceSet sheet = NewSheet(project, 0, 0, DateTime.Today);
			// The draft sheet starts with one line per room of the building.
			foreach (SaRoom room in list)
				lines.Save(new SaRoomPriceSetDtl { RoomPriceSetId = sheet.RpsId, RoomId = room.RId, BuildingId = building.BId });

			SaRoomPriceSet loaded = LoadSheet(sheet.RpsId);
			// The lines of this building are rewritten from the models: 201 has no model, so its
			// line is dropped and two remain.
			Assert.True(lines.Save(loaded, new List<SingleRoomPriceModel> { Price(list[0], 9000), Price(list[1], 7500) }, sheet.RpsId, building.BId));
			TList<SaRoomPriceSetDtl> stored = lines.GetByRoomPriceSetId(sheet.RpsId);
			stored.Sort("RoomId");
			Assert.Equal(2, stored.Count);
			Assert.Equal(new[] { 9000m, 750000m }, new[] { stored[0].RpsdNewPrice, stored[1].RpsdNewTotalPrice });

			SaRoomPriceSet other = LoadSheet(sheet.RpsId);
			List<SingleRoomPriceModel> again = new List<SingleRoomPriceModel> { Price(list[0], 9100) };
			// A freshly loaded copy saves. The earlier copy, whose lines are now out of date, is
			// then refused with a message naming room 101.
			Assert.True(lines.Save(other, again, sheet.RpsId, building.BId));
			Assert.Equal("房间：1单元 101的价格已经被修改过或不存在，不允许修改！", Refusal(() => lines.Save(loaded, again, sheet.RpsId, building.BId)));
			Assert.Equal("房间：2单元 201的价格已经被修改过或不存在，不允许修改！",
				Refusal(() => lines.Save(LoadSheet(sheet.RpsId), new List<SingleRoomPriceModel> { Price(list[2], 1) }, sheet.RpsId, building.BId)));
			// Saving the header through the other copy makes the first copy stale. The header
			// message wins over the line message, so the header is checked first.
			other.RpsStartUser = "elsewhere";
			new SaRoomPriceSetService().Save(other);
			Assert.Equal("调价单已经被修改过，不允许修改！", Refusal(() => lines.Save(loaded, again, sheet.RpsId, building.BId)));
			Assert.Equal("调价单已经不存在！", Refusal(() => lines.Save(other, again, -1, building.BId)));
			other.State = 2;
			new SaRoomPriceSetService().Save(other);
			Assert.Equal("调价单状态已经改变！", Refusal(() => lines.Save(LoadSheet(sheet.RpsId), again, sheet.RpsId, building.BId)));
			Assert.Equal(9100m, lines.GetByRoomPriceSetId(sheet.RpsId)[0].RpsdNewPrice);
		}

		[Fact]
		public void StalePriceSheetHeaderIsRefused()
		{
			SaRoomPriceSetService sets = new SaRoomPriceSetService();
			SaRoomPriceSet sheet = NewSheet(NewProject(), 0, 0, DateTime.Today);
			// A second copy is read before the first copy is saved.
			SaRoomPriceSet stale = sets.GetByRpsId(sheet.RpsId);
			sheet.RpsStartUser = "first";
			sets.Save(sheet);
			stale.RpsStartUser = "second";
			// Saving the stale copy is refused, and the stored row keeps "first".
			Assert.Equal("调价单已经被修改或不存在！", Refusal(() => sets.Save(stale)));
			Assert.Equal("first", sets.GetByRpsId(sheet.RpsId).RpsStartUser);
		}

		[Fact]
		public void DueApprovedSheetsSetListOrBasePrices()
		{
			int project = NewProject();
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			SaBuilding building = NewBuilding(TopRegion(project), m0, m1, "A1");
			TList<SaRoom> list = RoomsOf(building);
			// Four sheets: price type 0 due yesterday, price type 1 due today, price type 0 due
			// tomorrow (all state 2), and a draft in state 0 due today.
			SaRoomPriceSet listSheet = NewSheet(project, 2, 0, DateTime.Today.AddDays(-1));
			SaRoomPriceSet baseSheet = NewSheet(project, 2, 1, DateTime.Today);
			SaRoomPriceSet future = NewSheet(project, 2, 0, DateTime.Today.AddDays(1));
			SaRoomPriceSet draft = NewSheet(project, 0, 0, DateTime.Today);
			SaRoomPriceSetDtlService lines = new SaRoomPriceSetDtlService();
			lines.Save(new SaRoomPriceSetDtl { RoomPriceSetId = listSheet.RpsId, RoomId = list[0].RId, BuildingId = building.BId, RpsdNewPrice = 9000, RpsdNewTotalPrice = 900000 });
			lines.Save(new SaRoomPriceSetDtl { RoomPriceSetId = future.RpsId, RoomId = list[2].RId, BuildingId = building.BId, RpsdNewPrice = 1, RpsdNewTotalPrice = 1 });
			lines.Save(new SaRoomPriceSetDtl { RoomPriceSetId = draft.RpsId, RoomId = list[2].RId, BuildingId = building.BId, RpsdNewPrice = 2, RpsdNewTotalPrice = 2 });
			lines.Save(new SaRoomPriceSetDtl { RoomPriceSetId = baseSheet.RpsId, RoomId = list[1].RId, BuildingId = building.BId, RpsdNewPrice = 8000, RpsdNewTotalPrice = 600000 });

			// Only state-2 sheets whose do date is today or earlier are applied. Type 0 sets the
			// list price and total, and type 1 sets the base price and total.
			SaRoomPriceSetService.AutoDoPrice();
			SaRoom listed = rooms.GetByRId(list[0].RId), based = rooms.GetByRId(list[1].RId);
			Assert.Equal(new[] { 9000m, 900000m, 0m }, new[] { listed.RListPrice, listed.RListTotalPrice, listed.RBasePrice });
			Assert.Equal(new[] { 8000m, 600000m, 0m }, new[] { based.RBasePrice, based.RBaseTotalPrice, based.RListPrice });
			// 201 has lines only on the future and draft sheets, so its list price stays 0.
			Assert.Equal(0m, rooms.GetByRId(list[2].RId).RListPrice);
			SaRoomPriceSetService sets = new SaRoomPriceSetService();
			// The two applied sheets move to state 4; the future sheet and the draft keep their
			// states.
			Assert.Equal(new[] { 4, 4, 2, 0 }, new[] { sets.GetByRpsId(listSheet.RpsId).State, sets.GetByRpsId(baseSheet.RpsId).State, sets.GetByRpsId(future.RpsId).State, sets.GetByRpsId(draft.RpsId).State });
		}

		[Fact]
		public void FloorPriceIsTheLargerOfTheControlledListAndBaseTotals()
		{
			int project = NewProject();
			SaModel m0 = NewModel(project, 0), m1 = NewModel(project, 1);
			TList<SaRoom> list = RoomsOf(NewBuilding(TopRegion(project), m0, m1, "A1"));
			SaRoomPriceCtrlService controls = new SaRoomPriceCtrlService();
			foreach (SaRoom room in list)
			{
				// Each room gets a list total of 1000000 and a base total of 900000, so without
				// controls the larger value, 1000000, is returned.
				room.RListTotalPrice = 1000000;
				room.RBaseTotalPrice = 900000;
				rooms.Save(room);
			}
			Assert.Equal(1000000m, rooms.GetRoomBasePrice(list[0].RId));
			// A list control with RpcModel 1 and coefficient 5 lowers the list total by 5 percent
			// to 950000, which is still above the 900000 base.
			controls.Save(new SaRoomPriceCtrl { RoomId = list[0].RId, RpcPriceType = 0, RpcModel = 1, RpcCoefficient = 5 });
			Assert.Equal(950000m, rooms.GetRoomBasePrice(list[0].RId));
			// per area unit: 90 of building area (sale type 0), 75 of inner area (type 1)
			controls.Save(new SaRoomPriceCtrl { RoomId = list[1].RId, RpcPriceType = 0, RpcModel = 0, RpcObject = 0, RpcCoefficient = 2000 });
			controls.Save(new SaRoomPriceCtrl { RoomId = list[1].RId, RpcPriceType = 1, RpcModel = 0, RpcObject = 1, RpcCoefficient = 1000 });
			Assert.Equal(899000m, rooms.GetRoomBasePrice(list[1].RId));
			// For 201 (m0, 90 units) the list total falls to 820000, so the untouched 900000 base
			// wins.
			controls.Save(new SaRoomPriceCtrl { RoomId = list[2].RId, RpcPriceType = 0, RpcModel = 0, RpcObject = 0, RpcCoefficient = 2000 });
			Assert.Equal(900000m, rooms.GetRoomBasePrice(list[2].RId));
			Assert.Throws<NullReferenceException>(() => rooms.GetRoomBasePrice(-1));
		}

		[Fact]
		public void ChargeSubjectMappingIsLoadedSavedAndLookedUp()
		{
			int project = NewProject();
			SaHelpPayType deed = new SaHelpPayType { ProjectId = project, HptName = "契税" };
			SaHelpPayType fund = new SaHelpPayType { ProjectId = project, HptName = "维修基金" };
			Assert.True(new SaHelpPayTypeService().Insert(deed) && new SaHelpPayTypeService().Insert(fund));
			// The full mapping lists price types 0, 2 and 5 with no help pay type, then one type-3
			// row for each of the project's help pay types.
			TList<SaPriceSubject> subjects = SaPriceSubjectService.GetAllPriceSubject(project);
			Assert.Equal("0,,2,,5,,3," + deed.HptId + ",3," + fund.HptId, Rows(subjects));

			subjects[0].PsSubjectCode = "1001";
			subjects[2].PsSubjectCode = "2202";
			subjects[3].PsSubjectCode = "6001";
			// Codes are set on types 0 and 5 and on the deed row. Only three rows are stored, and
			// the reload still shows the full six-row shape.
			new SaPriceSubjectService().Save(subjects);
			TList<SaPriceSubject> reloaded = SaPriceSubjectService.GetAllPriceSubject(project);
			Assert.Equal(3, new SaPriceSubjectService().GetByProjectId(project).Count);
			Assert.Equal("0,,2,,5,,3," + deed.HptId + ",3," + fund.HptId, Rows(reloaded));

			Assert.Equal("1001", SaPriceSubjectService.GetPriceSubjectCode(0, 0, project));
			Assert.Equal("2202", SaPriceSubjectService.GetPriceSubjectCode(5, 0, project));
			Assert.Equal("6001", SaPriceSubjectService.GetPriceSubjectCode(3, deed.HptId, project));
			// The fund row got no code and its lookup gives an empty string.
			Assert.Equal("", SaPriceSubjectService.GetPriceSubjectCode(3, fund.HptId, project));

			TList<SaPriceSubject> orphan = new TList<SaPriceSubject> { new SaPriceSubject { ProjectId = project, SystemId = 1, PsPriceType = 3, HelpPayTypeId = -1, PsSubjectCode = "9" } };
			// A type-3 row pointing at a missing help pay type refuses the save.
			Assert.Equal("其他类收款不存在", Refusal(() => new SaPriceSubjectService().Save(orphan)));
		}

		private static string Rows(TList<SaPriceSubject> subjects)
		{
			List<string> rows = new List<string>();
			// A null HelpPayTypeId prints as nothing, which is why the rows without one appear as
			// "0," and so on.
			foreach (SaPriceSubject s in subjects) rows.Add(s.PsPriceType + "," + s.HelpPayTypeId);
			return string.Join(",", rows.ToArray());
		}

		[Fact]
		public void CompensationFormulasAreFoundAndRemovedByProject()
		{
			int project = NewProject();
			SaBuchaOptionService options = new SaBuchaOptionService();
			SaBuchaOptionDtlService details = new SaBuchaOptionDtlService();
			// One option of type 0 with three details whose dim types are "0" to "2", and one of
			// type 2 with two details of dim type "2".
			SaBuchaOption building = new SaBuchaOption { ProjectId = project, BoBuchaType = 0 }, room = new SaBuchaOption { ProjectId = project, BoBuchaType = 2 };
			Assert.True(options.Insert(building) && options.Insert(room));
			for (int i = 0; i < 3; i++) details.Insert(new SaBuchaOptionDtl { BuchaOptionId = building.BoId, BoDimType = i.ToString(), BoOption1 = i });
			for (int i = 0; i < 2; i++) details.Insert(new SaBuchaOptionDtl { BuchaOptionId = room.BoId, BoDimType = "2" });

			// The lookup takes the option id as a string and matches one detail by its dim type. A
			// dim type the option lacks gives null.
			Assert.Equal(1m, SaBuchaOptionDtlService.GetByBuchaOptionIDDimType(building.BoId.ToString(), "1").BoOption1);
			Assert.Null(SaBuchaOptionDtlService.GetByBuchaOptionIDDimType(room.BoId.ToString(), "0"));
			Assert.Equal(2, details.GetByBuchaOptionID(room.BoId).Count);

			// Deleting by project removes both options and every detail under them.
			Assert.True(options.DeleteByProjectId(project));
			Assert.Empty(options.GetByProjectId(project));
			Assert.Empty(details.GetByBuchaOptionID(building.BoId));
			Assert.Empty(details.GetByBuchaOptionID(room.BoId));
		}
	}
}
