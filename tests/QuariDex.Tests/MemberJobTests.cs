/*
 * Each test builds its rows through the services and asserts the results, including the exact
 * messages of the ApplicationExceptions a refused save or delete throws. Helpers create clients,
 * members and projects with random or unique keys, so the rows of one test or run do not disturb
 * another's counts and lookups. Stale-copy tests fetch a second copy of a row and save it, so the
 * first copy's timestamp no longer matches. Batch tests put a valid row beside a bad one to show
 * the whole batch is left unsaved. NewPlan sets review states with a plain Update, because Save
 * refuses plans that are no longer awaiting review.
 */
using System;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// The jobs of members, complaints and after-sale, questionnaires, sales fees, fitments and
	/// marketing plans, run through the services on rows they store.
	/// </summary>
	public class MemberJobTests : DatabaseTest
	{
		/// <summary>
		/// One shared generator supplies ids that the tests choose themselves, for projects,
		/// contracts, research and questions, and ids that should match no row.
		/// </summary>
		private static readonly Random random = new Random();
		/// <summary>
		/// A fixed time lets stored dates be compared exactly, as in the date assertions such as
		/// day.AddDays(3).
		/// </summary>
		private static readonly DateTime day = new DateTime(2024, 6, 1, 9, 30, 0);

		/// <summary>
		/// Inserts a personal client and returns the CId the insert fills in.
		/// </summary>
		private static int NewClient()
		{
			SaClient client = new SaClient { CClientType = (int)ClientType.个人客户, CUserName = "u", CDate = day };
			new SaClientService().Insert(client);
			return client.CId;
		}

		/// <summary>
		/// Returns the client id rather than a member id, because points, redemptions and the
		/// member check all go by ClientId.
		/// </summary>
		private static int NewMember(string card, string fileNo)
		{
			int client = NewClient();
			new SaMemberService().Insert(new SaMember { ClientId = client, MCard = card, MFileNo = fileNo, MRegistDate = day });
			return client;
		}

		private static int NewProject()
		{
			// PId is set by the test instead of the database, in the range 1,000,000 to
			// 1,999,999,999.
			SaProject project = new SaProject { PId = random.Next(1000000, 2000000000), PName = "项目" };
			new SaProjectService().Insert(project);
			return project.PId;
		}

		private static string Unique(string prefix)
		{
			// The "N" format gives 32 hex digits without hyphens, and ten of them are kept. For
			// example, Unique("C") gives an 11-character card number that earlier runs are
			// unlikely to have used.
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		private static string Refusal(Action job)
		{
			// ThrowsAny accepts ApplicationException or any subclass and returns the exception's
			// message. The test fails if the job throws nothing or throws another type.
			return Assert.ThrowsAny<ApplicationException>(() => job()).Message;
		}

		#region Members and points

		[Fact]
		public void CardAndFileNumberAreCheckedAgainstEveryMember()
		{
			string card = Unique("C"), fileNo = Unique("F");
			NewMember(card, fileNo);
			// Each check returns an empty string when the value is free and a message when any
			// member already has it.
			Assert.Equal("会员卡号重复", SaMemberService.CheckCard(card));
			Assert.Equal("档案号重复", SaMemberService.CheckFileNo(fileNo));
			Assert.Equal("", SaMemberService.CheckCard(Unique("C")));
			Assert.Equal("", SaMemberService.CheckFileNo(Unique("F")));
		}

		[Fact]
		public void ActivityIsSavedAndEditedButNotOverARemovedOne()
		{
			SaMemberActService service = new SaMemberActService();
			SaMemberAct act = new SaMemberAct { MaName = "春季活动", MaPoint = 100, MaStartDate = day, MaEndDate = day.AddDays(30), BillDate = day };
			// Save inserts while MaId is 0 and fills it in. The second Save on the same object
			// updates the row.
			service.Save(act);
			Assert.NotEqual(0, act.MaId);
			act.MaPoint = 150;
			service.Save(act);
			Assert.Equal(150, service.GetByMaId(act.MaId).MaPoint);

			service.Delete(act.MaId);
			// Once the row is deleted, saving the same object is refused instead of inserting the
			// activity again.
			Assert.Equal("该活动已经不存在！", Refusal(() => service.Save(act)));
		}

		[Fact]
		public void PointsGoToMembersOnApprovedActivities()
		{
			SaMemberPointService service = new SaMemberPointService();
			int member = NewMember(Unique("C"), Unique("F"));
			SaMemberAct approved = new SaMemberAct { MaName = "已审活动", MaStartDate = day, MaEndDate = day, BillDate = day, State = (int)MemberActState.已审 };
			new SaMemberActService().Save(approved);

			TList<SaMemberPoint> batch = new TList<SaMemberPoint>();
			batch.Add(new SaMemberPoint { ClientId = member, MpPoint = 10, BillDate = day, MemberActId = approved.MaId });
			batch.Add(new SaMemberPoint { ClientId = member, MpPoint = 20, BillDate = day });
			// The second point has no MemberActId, so only the first needs an activity with State
			// 已审.
			service.Save(batch);
			Assert.Equal(2, service.GetByClientId(member).Count);

			SaMemberPoint single = new SaMemberPoint { ClientId = member, MpPoint = 5, BillDate = day };
			service.Save(single);
			single.MpPoint = 6;
			// The second save updates the point stored by the first, because MpId is now set. That
			// is why the count is 3 and not 4.
			service.Save(single);
			Assert.Equal(6, service.GetByMpId(single.MpId).MpPoint);
			Assert.Equal(3, service.GetByClientId(member).Count);
		}

		[Fact]
		public void PointsAreRefusedAndTheBatchLeftUnsaved()
		{
			SaMemberPointService service = new SaMemberPointService();
			int member = NewMember(Unique("C"), Unique("F"));
			SaMemberAct draft = new SaMemberAct { MaName = "待审活动", MaStartDate = day, MaEndDate = day, BillDate = day, State = (int)MemberActState.待审 };
			new SaMemberActService().Save(draft);

			// Every batch starts with a valid point, so the empty result at the end shows the
			// valid point was not kept either.
			Func<SaMemberPoint, TList<SaMemberPoint>> batchWith = delegate(SaMemberPoint bad)
			{
				TList<SaMemberPoint> batch = new TList<SaMemberPoint>();
				batch.Add(new SaMemberPoint { ClientId = member, MpPoint = 1, BillDate = day });
				batch.Add(bad);
				return batch;
			};
			Assert.Equal("该积分的活动状态不是已审，不能添加积分！",
				Refusal(() => service.Save(batchWith(new SaMemberPoint { ClientId = member, BillDate = day, MemberActId = draft.MaId }))));
			Assert.Equal("该积分的活动已经不存在！",
				Refusal(() => service.Save(batchWith(new SaMemberPoint { ClientId = member, BillDate = day, MemberActId = -1 }))));
			Assert.Equal("该会员已经不存在！",
				Refusal(() => service.Save(batchWith(new SaMemberPoint { ClientId = NewClient(), BillDate = day }))));
			Assert.Equal("积分已经不存在！",
				Refusal(() => service.Save(batchWith(new SaMemberPoint { MpId = -1, ClientId = member, BillDate = day }))));
			Assert.Empty(service.GetByClientId(member));

			// A single Save is refused for the same reasons as a batch.
			Assert.Equal("该会员已经不存在！", Refusal(() => service.Save(new SaMemberPoint { ClientId = NewClient(), BillDate = day })));
			Assert.Equal("积分已经不存在！", Refusal(() => service.Save(new SaMemberPoint { MpId = -1, ClientId = member, BillDate = day })));
			Assert.Equal("该积分的活动状态不是已审，不能添加积分！", Refusal(() => service.Save(new SaMemberPoint { ClientId = member, BillDate = day, MemberActId = draft.MaId })));
		}

		[Fact]
		public void RedemptionsAreRecordedForMembersOnly()
		{
			SaMemberPointCashService service = new SaMemberPointCashService();
			int member = NewMember(Unique("C"), Unique("F"));
			TList<SaMemberPointCash> batch = new TList<SaMemberPointCash>();
			batch.Add(new SaMemberPointCash { ClientId = member, MpcPoint = 30, MpcReason = "兑换礼品", BillDate = day });
			batch.Add(new SaMemberPointCash { ClientId = member, MpcPoint = 40, MpcReason = "抵扣物业费", BillDate = day });
			service.Save(batch);
			SaMemberPointCash single = new SaMemberPointCash { ClientId = member, MpcPoint = 5, BillDate = day };
			service.Save(single);
			Assert.Equal(3, service.GetByClientId(member).Count);

			// The two rows already in the batch are stored, and the new row's client is not a
			// member. The refused save leaves the count at 3.
			batch.Add(new SaMemberPointCash { ClientId = NewClient(), MpcPoint = 1, BillDate = day });
			Assert.Equal("该会员已经不存在！", Refusal(() => service.Save(batch)));
			Assert.Equal("兑付积分已经不存在！", Refusal(() => service.Save(new SaMemberPointCash { MpcId = -1, ClientId = member, BillDate = day })));
			Assert.Equal("该会员已经不存在！", Refusal(() => service.Save(new SaMemberPointCash { ClientId = NewClient(), BillDate = day })));
			Assert.Equal(3, service.GetByClientId(member).Count);
		}

		#endregion

		#region Complaints and after-sale

		private static SaComplaint NewComplaint(int client, int? project, int? room)
		{
			// Project and room may be null. With both null the complaint saves, as in the next
			// test.
			return new SaComplaint { ClientId = client, ProjectId = project, RoomId = room, BillDate = day, CcContent = "漏水", CcReceptionUser = "前台" };
		}

		[Fact]
		public void ComplaintIsRecordedAndEdited()
		{
			SaComplaintService service = new SaComplaintService();
			int project = NewProject();
			SaRoom room = new SaRoom { ProjectId = project, RName = "101" };
			new SaRoomService().Insert(room);
			SaComplaint complaint = NewComplaint(NewClient(), project, room.RId);
			service.Save(complaint);
			complaint.CcContent = "漏水已修";
			service.Save(complaint);
			SaComplaint stored = service.GetByCcId(complaint.CcId);
			Assert.Equal("漏水已修", stored.CcContent);
			// The edit keeps the room the complaint was first saved with.
			Assert.Equal(room.RId, stored.RoomId);
		}

		[Fact]
		public void ComplaintIsRefused()
		{
			SaComplaintService service = new SaComplaintService();
			int client = NewClient();
			SaComplaint mine = NewComplaint(client, null, null);
			service.Save(mine);
			SaComplaint theirs = service.GetByCcId(mine.CcId);
			theirs.CcContent = "他人修改";
			// Saving the fetched copy changes the row's timestamp, so mine is now stale.
			service.Save(theirs);

			Assert.Equal("投诉信息已经被修改或不存在！", Refusal(() => service.Save(mine)));
			Assert.Equal("投诉信息已经不存在！", Refusal(() => service.Save(new SaComplaint { CcId = -1, ClientId = client, BillDate = day })));
			Assert.Equal("客户已经不存在！", Refusal(() => service.Save(NewComplaint(-1, null, null))));
			// int.MaxValue - 5 is 2,147,483,642, above the largest id NewProject assigns
			// (1,999,999,999), so no created project has it.
			Assert.Equal("项目已经不存在！", Refusal(() => service.Save(NewComplaint(client, int.MaxValue - 5, null))));
			Assert.Equal("房间已经不存在！", Refusal(() => service.Save(NewComplaint(client, null, 999999999))));
			// After every refusal the stored content is still the one written through theirs.
			Assert.Equal("他人修改", service.GetByCcId(mine.CcId).CcContent);
		}

		[Fact]
		public void ComplaintIsDeletedWithItsHandlingRecords()
		{
			SaComplaintService service = new SaComplaintService();
			SaComplaint complaint = NewComplaint(NewClient(), null, null);
			service.Save(complaint);
			SaComplaint other = NewComplaint(NewClient(), null, null);
			service.Save(other);
			int id = complaint.CcId;
			new SaComplaintMemoService().Insert(new SaComplaintMemo { ComplaintId = id, BillTime = day, CmRecordContent = "一" });
			new SaComplaintMemoService().Insert(new SaComplaintMemo { ComplaintId = id, BillTime = day, CmRecordContent = "二" });
			new SaComplaintReturnVisitService().Insert(new SaComplaintReturnVisit { ComplaintId = id, BillDate = day });
			new SaComplaintFaultService().Insert(new SaComplaintFault { ComplaintId = id });
			new SaComplaintProcessingService().Insert(new SaComplaintProcessing { ComplaintId = id, CpIntoDate = day });
			new SaComplaintWarningService().Insert(new SaComplaintWarning { ComplaintId = id, BillTime = day });
			new SaComplaintMemoService().Insert(new SaComplaintMemo { ComplaintId = other.CcId, BillTime = day });

			// Deleting the complaint also removes its memo, return-visit, fault, processing and
			// warning rows.
			Assert.True(service.Delete(complaint));
			Assert.Null(service.GetByCcId(id));
			Assert.Empty(new SaComplaintMemoService().GetByComplaintId(id));
			Assert.Empty(new SaComplaintReturnVisitService().GetByComplaintId(id));
			Assert.Empty(new SaComplaintFaultService().GetByComplaintId(id));
			Assert.Empty(new SaComplaintProcessingService().GetByComplaintId(id));
			Assert.Empty(new SaComplaintWarningService().GetByComplaintId(id));
			// The other complaint's memo remains, so the delete only reaches rows with this
			// ComplaintId.
			Assert.Single(new SaComplaintMemoService().GetByComplaintId(other.CcId));
		}

		[Fact]
		public void MaterialStateIsTheFlowOfTheNewestMaterialOfThatName()
		{
			int contract = random.Next(1000000, 2000000000);
			SaMaterialFlowService flows = new SaMaterialFlowService();
			SaMaterialService materials = new SaMaterialService();
			// A contract with no material of that name gives the default state text.
			Assert.Equal("未发送", flows.GetMaterialState("购房合同", contract));

			SaMaterialFlow sent = new SaMaterialFlow { ContractId = contract, State = (int)Material.已发送未收到 };
			SaMaterialFlow received = new SaMaterialFlow { ContractId = contract, State = (int)Material.收到 };
			flows.Insert(sent);
			flows.Insert(received);
			materials.Insert(new SaMaterial { ContractId = contract, MMaterialName = "购房合同", MaterialFlowId = sent.MfId });
			// Two materials share a name. The state comes from the one inserted later, which
			// points at the received flow, and is returned as the text of the Material member.
			materials.Insert(new SaMaterial { ContractId = contract, MMaterialName = "购房合同", MaterialFlowId = received.MfId });
			// The name contains a single quote, and the lookup still finds it.
			materials.Insert(new SaMaterial { ContractId = contract, MMaterialName = "业主's 身份证", MaterialFlowId = sent.MfId });
			Assert.Equal("收到", flows.GetMaterialState("购房合同", contract));
			Assert.Equal("已发送未收到", flows.GetMaterialState("业主's 身份证", contract));
			// The same name under another contract has no material, so the default text comes
			// back.
			Assert.Equal("未发送", flows.GetMaterialState("购房合同", contract + 1));
		}

		[Fact]
		public void ContractReturnsAndTheOpenOne()
		{
			int contract = random.Next(1000000, 2000000000);
			SaSaleReturnService service = new SaSaleReturnService();
			SaSaleReturn open = new SaSaleReturn { ContractId = contract, SrCode = "TH-1", SrReturnDate = day, State = 0 };
			SaSaleReturn approved = new SaSaleReturn { ContractId = contract, SrCode = "TH-2", SrReturnDate = day, State = 3 };
			service.Insert(open);
			service.Insert(approved);
			Assert.Equal(2, service.GetByContractId(contract).Count);
			Assert.Empty(service.GetByContractId(contract + 1));
			Assert.Equal("TH-1", SaSaleReturnService.GetCurrentSaleReturn(open.SrId).SrCode);
			// The return with State 0 is returned by id. The one with State 3 gives null.
			Assert.Null(SaSaleReturnService.GetCurrentSaleReturn(approved.SrId));
		}

		#endregion

		#region Questions and questionnaires

		private static SaQuestion NewQuestion(params int[] sorts)
		{
			// The question is single-choice, with one option per sort value given. Save returns
			// true and fills in QId.
			SaQuestion question = new SaQuestion { QName = Unique("问题"), QItemType = (int)QuestionItemsSelectType.单选 };
			TList<SaQuestionItems> items = new TList<SaQuestionItems>();
			foreach (int sort in sorts)
				items.Add(new SaQuestionItems { QiName = "选项" + sort, QiSortId = sort });
			Assert.True(new SaQuestionService().Save(question, items));
			return question;
		}

		[Fact]
		public void QuestionIsSavedWithItsOptions()
		{
			SaQuestion question = NewQuestion(1, 2, 3);
			Assert.NotEqual(0, question.QId);
			TList<SaQuestionItems> stored = new SaQuestionItemsService().GetByQuestionIdSort(question.QId, "asc");
			// "asc" orders the options by QiSortId, so the names follow sorts 1, 2 and 3.
			Assert.Equal(new[] { "选项1", "选项2", "选项3" }, new[] { stored[0].QiName, stored[1].QiName, stored[2].QiName });
			Assert.Equal(3, stored.Count);
			// Saving a null question throws instead of returning false.
			Assert.Equal("问题不存在", Refusal(() => new SaQuestionService().Save(null, new TList<SaQuestionItems>())));
		}

		[Fact]
		public void QuestionIsDeletedWithItsOptionsUnlessAQuestionnaireUsesIt()
		{
			SaQuestionService service = new SaQuestionService();
			SaQuestion free = NewQuestion(1, 2);
			SaQuestion used = NewQuestion(1);
			SaResearch research = new SaResearch { ProjectId = NewProject(), RName = "问卷" };
			TList<SaResearchQuestion> slots = new TList<SaResearchQuestion>();
			slots.Add(new SaResearchQuestion { QuestionId = used.QId, RqSortId = 1 });
			// The questionnaire refers to used, which blocks that question's deletion.
			new SaResearchService().Save(research, slots);

			Assert.True(service.Delete(free));
			Assert.Null(service.GetByQId(free.QId));
			// Deleting an unused question removes its options as well.
			Assert.Empty(new SaQuestionItemsService().GetByQuestionId(free.QId));

			Assert.Equal("问题已被在问卷中使用过了，不能删除", Refusal(() => service.Delete(used)));
			// The refusal applies both to the entity overload and to the id overload.
			Assert.Equal("问题已被在问卷中使用过了，不能删除", Refusal(() => service.Delete(used.QId)));
			// CanDelete returns a message for null instead of throwing.
			Assert.Equal("问题不存在", SaQuestionService.CanDelete(null));
			Assert.NotNull(service.GetByQId(used.QId));
			// After both refusals the question and its one option are still stored.
			Assert.Single(new SaQuestionItemsService().GetByQuestionId(used.QId));
		}

		[Fact]
		public void OptionIsDeletedOnlyWhileItsQuestionExists()
		{
			SaQuestionItemsService service = new SaQuestionItemsService();
			SaQuestion question = NewQuestion(1, 2);
			TList<SaQuestionItems> items = service.GetByQuestionIdSort(question.QId, "asc");
			Assert.True(service.Delete(items[0]));
			Assert.Single(service.GetByQuestionId(question.QId));

			// The QuestionId is random, so the option belongs to no question and its delete is
			// refused.
			SaQuestionItems orphan = new SaQuestionItems { QuestionId = random.Next(1000000, 2000000000), QiName = "孤儿", QiSortId = 1 };
			service.Insert(orphan);
			Assert.Equal("问题已不存在，可能已删除", Refusal(() => service.Delete(orphan)));
			Assert.Equal("选项不存在", SaQuestionItemsService.CanDelete(null));
			// The refused delete leaves the option stored.
			Assert.NotNull(service.GetByQiId(orphan.QiId));
		}

		[Fact]
		public void OptionsAreOrderedAndNumbered()
		{
			SaQuestionItemsService service = new SaQuestionItemsService();
			SaQuestion question = NewQuestion(3, 1, 7);
			// The next sort id is one above the largest: the sorts are 3, 1 and 7, so 7 + 1 = 8. A
			// question with no options gives 1.
			Assert.Equal(8, service.GetQuestionItemMaxSortID(question.QId));
			Assert.Equal(1, service.GetQuestionItemMaxSortID(question.QId + 1000000000));
			// The direction string works with spaces around it, and the options come back as 7, 3,
			// 1.
			TList<SaQuestionItems> down = service.GetByQuestionIdSort(question.QId, " desc ");
			Assert.Equal(new[] { 7, 3, 1 }, new[] { down[0].QiSortId, down[1].QiSortId, down[2].QiSortId });

			int project = NewProject();
			// This option alone has dimension 2 and a project.
			service.Insert(new SaQuestionItems { QuestionId = question.QId, QiName = "维度二", QiSortId = 4, QDimensionNum = 2, ProjectId = project });
			// With the dimension given, only options of that dimension count: sort 4 gives 5, and
			// dimension 3, which has none, gives 1.
			Assert.Equal(5, service.GetQuestionItemMaxSortID(question.QId, 2));
			Assert.Equal(1, service.GetQuestionItemMaxSortID(question.QId, 3));
			Assert.True(SaQuestionItemsService.CheckDimensionDataExists(question.QId, 2));
			Assert.False(SaQuestionItemsService.CheckDimensionDataExists(question.QId, 3));
			// Project ids are passed as strings. "-1" matches nothing, and only the dimension-two
			// option has a project, so one option is returned.
			TList<SaQuestionItems> ofProject = SaQuestionItemsService.GetProjectQuestionItem(question.QId, new[] { project.ToString(), "-1" });
			Assert.Equal("维度二", ofProject[0].QiName);
			Assert.Single(ofProject);
		}

		[Fact]
		public void QuestionnaireIsSavedFoundAndDeleted()
		{
			SaResearchService service = new SaResearchService();
			SaResearchQuestionService slotService = new SaResearchQuestionService();
			int project = NewProject();
			SaResearch research = new SaResearch { ProjectId = project, RName = "客户信息问卷", RResearchType = (int)ResearchResearchType.客户基本信息 };
			TList<SaResearchQuestion> slots = new TList<SaResearchQuestion>();
			int[] questions = new int[5];
			for (int i = 0; i < 5; i++)
			{
				questions[i] = NewQuestion(1).QId;
				// Sort ids run 1, 3, 5, 7, 9. questions[3] gets 3 * 2 + 1 = 7, and the maximum 9
				// makes the next id 10.
				slots.Add(new SaResearchQuestion { QuestionId = questions[i], RqSortId = i * 2 + 1 });
			}
			Assert.True(service.Save(research, slots));
			Assert.Equal(5, slotService.GetByResearchId(research.RId).Count);
			Assert.Equal("问卷不存在", Refusal(() => service.Save(null, slots)));

			Assert.Equal(research.RId, SaResearchService.GetResearchByType((int)ResearchResearchType.客户基本信息, project));
			// With no questionnaire of that type in the project, the lookup returns 0.
			Assert.Equal(0, SaResearchService.GetResearchByType((int)ResearchResearchType.会员基本信息, project));
			Assert.Equal(7, slotService.GetByResearchIdQuestionId(research.RId, questions[3]).RqSortId);
			Assert.Null(slotService.GetByResearchIdQuestionId(research.RId, -1));
			Assert.Equal(10, slotService.GetResearchQuestionMaxSortID(research.RId));
			// A research id with no slots gives 1.
			Assert.Equal(1, slotService.GetResearchQuestionMaxSortID(-1));

			// CanDelete reports that the questionnaire has content. Delete by id below still
			// removes the row.
			Assert.Equal("问卷中已有内容，不能删除", SaResearchService.CanDelete(research));
			Assert.Equal("问卷不存在", SaResearchService.CanDelete(null));
			Assert.True(service.Delete(research.RId));
			Assert.Null(service.GetByRId(research.RId));
		}

		[Fact]
		public void InterviewAnswerIsSavedWithItsLines()
		{
			SaClientAnswerService service = new SaClientAnswerService();
			SaClientAnswerDtlService lines = new SaClientAnswerDtlService();
			SaClientAnswer header = new SaClientAnswer { Clientid = NewClient(), Projectid = NewProject(), Researchid = 1, CaAnswerdate = day };
			TList<SaClientAnswerDtl> answers = new TList<SaClientAnswerDtl>();
			for (int i = 1; i <= 4; i++)
				answers.Add(new SaClientAnswerDtl { Questionid = i, CadAnswer = "A" + i });
			// The third argument lists lines to delete. None are given on the first save.
			Assert.True(service.SaveClientAnswer(header, answers, new TList<SaClientAnswerDtl>()));
			Assert.Equal(4, lines.GetByCaid(header.Caid).Count);

			TList<SaClientAnswerDtl> removed = new TList<SaClientAnswerDtl>();
			removed.Add(answers[0]);
			answers.RemoveAt(0);
			answers[0].CadAnswer = "B2";
			answers.Add(new SaClientAnswerDtl { Questionid = 5, CadAnswer = "A5" });
			header.CaAnswerdate = day.AddDays(1);
			// The saved result has question 1 deleted, question 2 changed and question 5 added, so
			// 4 lines remain. The header's new date is stored too.
			Assert.True(service.SaveClientAnswer(header, answers, removed));
			TList<SaClientAnswerDtl> stored = lines.GetByCaid(header.Caid);
			Assert.Equal(4, stored.Count);
			Assert.Null(stored.Find(SaClientAnswerDtlColumn.Questionid, 1));
			Assert.Equal("B2", stored.Find(SaClientAnswerDtlColumn.Questionid, 2).CadAnswer);
			Assert.Equal(day.AddDays(1), service.GetByCaid(header.Caid).CaAnswerdate);
		}

		[Fact]
		public void FlatAnswersAreReplaced()
		{
			SaClientAnswersService service = new SaClientAnswersService();
			int client = NewClient();
			TList<SaClientAnswers> first = new TList<SaClientAnswers>();
			first.Add(new SaClientAnswers { ClientId = client, QuestionId = 1, CqAnswer = "是", CqAnswerDate = day });
			first.Add(new SaClientAnswers { ClientId = client, QuestionId = 2, CqAnswer = "否", CqAnswerDate = day });
			Assert.True(service.SaveClientAnswers(first, new TList<SaClientAnswers>()));
			Assert.Equal(2, service.GetByClientId(client).Count);

			TList<SaClientAnswers> next = new TList<SaClientAnswers>();
			for (int i = 3; i <= 5; i++)
				next.Add(new SaClientAnswers { ClientId = client, QuestionId = i, CqAnswer = "是", CqAnswerDate = day });
			// The second list is deleted and the first is saved, so only the three new answers
			// remain.
			Assert.True(service.SaveClientAnswers(next, first));
			TList<SaClientAnswers> stored = service.GetByClientId(client);
			Assert.Equal(3, stored.Count);
			Assert.Null(stored.Find(SaClientAnswersColumn.QuestionId, 1));
		}

		[Fact]
		public void InterviewAnswersAreLookedUp()
		{
			int client = NewClient(), project = NewProject(), research = random.Next(1000000, 2000000000);
			// With no answer stored, the date is DateTime.MinValue.
			Assert.Equal(DateTime.MinValue, SaClientAnswerService.GetAnswerResearchDate(client, research, project));
			SaClientAnswerService service = new SaClientAnswerService();
			SaClientAnswer older = new SaClientAnswer { Clientid = client, Projectid = project, Researchid = research, CaAnswerdate = day };
			TList<SaClientAnswerDtl> lines = new TList<SaClientAnswerDtl>();
			lines.Add(new SaClientAnswerDtl { Questionid = 1, CadAnswer = "单选甲" });
			lines.Add(new SaClientAnswerDtl { Questionid = 2, CadAnswer = "", Cadotheroption = "自己填写的话" });
			lines.Add(new SaClientAnswerDtl { Questionid = 3, CadAnswer = "面积", Questionitemsname = "90平米" });
			service.SaveClientAnswer(older, lines, new TList<SaClientAnswerDtl>());
			// This later header has no lines. It still sets the date the lookup returns, the
			// newest of the two.
			service.Save(new SaClientAnswer { Clientid = client, Projectid = project, Researchid = research, CaAnswerdate = day.AddDays(3) });

			Assert.Equal(day.AddDays(3), SaClientAnswerService.GetAnswerResearchDate(client, research, project));
			int choice = (int)QuestionItemsSelectType.单选, text = (int)QuestionItemsSelectType.填写内容;
			// For a choice type the answer text must match the stored answer.
			Assert.Equal("单选甲", SaClientAnswerService.GetClientAnswer(client, project, research, 1, "单选甲", choice).CadAnswer);
			Assert.Null(SaClientAnswerService.GetClientAnswer(client, project, research, 1, "单选乙", choice));
			// For the fill-in type the answer argument does not affect the result here, and the
			// line with the typed text is returned.
			Assert.Equal("自己填写的话", SaClientAnswerService.GetClientAnswer(client, project, research, 2, "ignored", text).Cadotheroption);
			// Question 1's line has no typed text, and the fill-in lookup gives null.
			Assert.Null(SaClientAnswerService.GetClientAnswer(client, project, research, 1, "", text));
			// The overload with a string last argument also matches the stored option name, so
			// "120平米" matches nothing.
			Assert.Equal(3, SaClientAnswerService.GetClientAnswer(client, project, research, 3, "面积", "90平米").Questionid);
			Assert.Null(SaClientAnswerService.GetClientAnswer(client, project, research, 3, "面积", "120平米"));
			Assert.Null(SaClientAnswerService.GetClientAnswer(client, project + 1, research, 1, "单选甲", choice));
			// The count equals the three lines saved under the older header.
			Assert.Equal(3, service.GetClientAnswerList(client, project, research, 1).Count);
			Assert.Empty(service.GetClientAnswerList(client, project + 1, research, 1));
		}

		[Fact]
		public void FlatAnswersAreLookedUpAndCounted()
		{
			int client = NewClient(), project = NewProject(), research = random.Next(1000000, 2000000000);
			int question = random.Next(1000000, 2000000000);
			Assert.Equal(DateTime.MinValue, SaClientAnswersService.GetAnswerResearchDate(client, research));
			Assert.False(SaClientAnswersService.IsAnswered(research));
			TList<SaClientAnswers> answers = new TList<SaClientAnswers>();
			answers.Add(new SaClientAnswers { ClientId = client, ProjectId = project, ResearchId = research, QuestionId = question, CqAnswer = "甲", CqAnswerDate = day });
			answers.Add(new SaClientAnswers { ClientId = client, ProjectId = project, ResearchId = research, QuestionId = question + 1, CqAnswer = "", CqOtherOption = "自填", CqAnswerDate = day.AddDays(2) });
			answers.Add(new SaClientAnswers { ClientId = client, ProjectId = project, ResearchId = research, QuestionId = question + 2, CqAnswer = "户型", QuestionItemsName = "三房", CqAnswerDate = day.AddDays(1) });
			new SaClientAnswersService().SaveClientAnswers(answers, new TList<SaClientAnswers>());

			// The latest date among the rows is day + 2, from the second row, not the last one
			// added.
			Assert.Equal(day.AddDays(2), SaClientAnswersService.GetAnswerResearchDate(client, research));
			int choice = (int)QuestionItemsSelectType.单选, text = (int)QuestionItemsSelectType.填写内容;
			Assert.NotNull(SaClientAnswersService.GetClientAnswer(client, project, research, question, "甲", choice));
			Assert.Null(SaClientAnswersService.GetClientAnswer(client, project, research, question, "乙", choice));
			Assert.Equal("自填", SaClientAnswersService.GetClientAnswer(client, project, research, question + 1, "x", text).CqOtherOption);
			Assert.Null(SaClientAnswersService.GetClientAnswer(client, project, research, question, "x", text));
			// This overload takes no project and matches on the option name.
			Assert.NotNull(SaClientAnswersService.GetClientAnswer(client, research, question + 2, "户型", "三房"));
			Assert.Null(SaClientAnswersService.GetClientAnswer(client, research, question + 2, "户型", "两房"));
			Assert.Single(new SaClientAnswersService().GetClientAnswerList(client, project, research, question));

			Assert.True(SaClientAnswersService.IsAnswered(research));
			Assert.True(SaClientAnswersService.IsAnswered(research, question));
			Assert.False(SaClientAnswersService.IsAnswered(research, question + 5));
			// The int and string overload looks across research by question id and answer.
			Assert.True(SaClientAnswersService.IsAnswered(question, "甲"));
			Assert.False(SaClientAnswersService.IsAnswered(question, "乙"));
			Assert.True(SaClientAnswersService.IsAnswered(research, question, "甲"));
			// The three-argument form also requires the research id, so research + 1 finds
			// nothing.
			Assert.False(SaClientAnswersService.IsAnswered(research + 1, question, "甲"));
		}

		#endregion

		#region Sales fees, commissions, fitments, marketing plans

		[Fact]
		public void FeeApplicationIsSubmittedWithItsLines()
		{
			SaSalesFeeService service = new SaSalesFeeService();
			SaSalesFee fee = new SaSalesFee { ProjectId = NewProject(), SfName = "五月佣金", SfCode = Unique("YJ"), SfDate = day };
			TList<SaSalesFeeDetail> lines = new TList<SaSalesFeeDetail>();
			lines.Add(new SaSalesFeeDetail { ContractId = 1, Fdfee = 1000m, Fenzi = 1, Fenmu = 2 });
			lines.Add(new SaSalesFeeDetail { ContractId = 2, Fdfee = 2500.5m, Fenzi = 1, Fenmu = 1 });
			Assert.True(service.Save(fee, lines));
			TList<SaSalesFeeDetail> stored = new SaSalesFeeDetailService().GetByFeeId(fee.SfId);
			Assert.Equal(2, stored.Count);
			Assert.Equal(2500.5m, stored.Find(SaSalesFeeDetailColumn.ContractId, 2).Fdfee);
			// A freshly fetched application passes both checks with an empty string.
			Assert.Equal("", SaSalesFeeService.CanModify(service.GetBySfId(fee.SfId)));
			Assert.Equal("", SaSalesFeeService.CanDelete(service.GetBySfId(fee.SfId)));
		}

		[Fact]
		public void FeeApplicationPreChecksRefuse()
		{
			SaSalesFeeService service = new SaSalesFeeService();
			SaSalesFee fee = new SaSalesFee { ProjectId = NewProject(), SfCode = Unique("YJ"), SfDate = day };
			service.Save(fee, new TList<SaSalesFeeDetail>());
			SaSalesFee theirs = service.GetBySfId(fee.SfId);
			// State is changed and saved through another copy, which also makes fee stale.
			theirs.State = (int)SalesFeeState.已审;
			service.Save(theirs);

			// A current copy in a changed state gets a message back instead of an exception.
			Assert.Equal("申请单已变，不能修改", SaSalesFeeService.CanModify(theirs));
			Assert.Equal("申请单已变，不能删除", SaSalesFeeService.CanDelete(theirs));
			Assert.Equal("申请单不存在", SaSalesFeeService.CanModify(null));
			Assert.Equal("申请单不存在", SaSalesFeeService.CanDelete(null));
			// A stale copy throws the timestamp message before any state check.
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => SaSalesFeeService.CanModify(fee)));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => SaSalesFeeService.CanDelete(fee)));
		}

		private static SaSalesFeeRule NewRule(int project, int isDefault, int details)
		{
			// Save returns the stored rule. Sub-formula numbers are 0.01 * (i + 1), so 0.01, 0.02
			// and 0.03 for three details.
			SaSalesFeeRule rule = new SaSalesFeeRuleService().Save(new SaSalesFeeRule { ProjectId = project, SfrName = Unique("规则"), SfrIsDefault = isDefault });
			for (int i = 0; i < details; i++)
				new SaSalesFeeRuleDetailService().Save(new SaSalesFeeRuleDetail { SalesFeeRuleId = rule.SfrId, SfrdName = "子公式" + i, SfrdNumber = 0.01m * (i + 1) });
			return rule;
		}

		[Fact]
		public void OneDefaultRulePerProject()
		{
			SaSalesFeeRuleService service = new SaSalesFeeRuleService();
			int project = NewProject(), other = NewProject();
			SaSalesFeeRule first = NewRule(project, 1, 0);
			SaSalesFeeRule otherProjects = NewRule(other, 1, 0);
			SaSalesFeeRule second = NewRule(project, 0, 0);
			Assert.Equal(1, service.GetBySfrId(first.SfrId).SfrIsDefault);

			second.SfrIsDefault = 1;
			service.Save(second);
			// Making second the default clears the flag on the project's earlier default. The
			// other project's default is unchanged.
			Assert.Equal(0, service.GetBySfrId(first.SfrId).SfrIsDefault);
			Assert.Equal(1, service.GetBySfrId(second.SfrId).SfrIsDefault);
			Assert.Equal(1, service.GetBySfrId(otherProjects.SfrId).SfrIsDefault);

			// Clearing first's flag changed its row, so the first object in memory is stale and
			// its save is refused.
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(first)));
			Assert.Equal("佣金公式不存在", SaSalesFeeRuleService.CanModify(null));
		}

		[Fact]
		public void RuleIsDeletedWithItsSubFormulas()
		{
			SaSalesFeeRuleService service = new SaSalesFeeRuleService();
			SaSalesFeeRuleDetailService details = new SaSalesFeeRuleDetailService();
			SaSalesFeeRule rule = NewRule(NewProject(), 0, 3);
			SaSalesFeeRule byId = NewRule(NewProject(), 0, 2);
			Assert.Equal(3, details.GetBySalesFeeRuleId(rule.SfrId).Count);

			Assert.True(service.Delete(rule));
			Assert.Null(service.GetBySfrId(rule.SfrId));
			Assert.Empty(details.GetBySalesFeeRuleId(rule.SfrId));
			// Deleting by id also removes the sub-formulas.
			Assert.True(service.Delete(byId.SfrId));
			Assert.Null(service.GetBySfrId(byId.SfrId));
			Assert.Empty(details.GetBySalesFeeRuleId(byId.SfrId));

			SaSalesFeeRule stale = NewRule(NewProject(), 0, 1);
			// Saving a fetched copy changes the timestamp, so the stale object's delete is refused
			// and its one sub-formula stays.
			service.Save(service.GetBySfrId(stale.SfrId));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Delete(stale)));
			Assert.Single(details.GetBySalesFeeRuleId(stale.SfrId));
			Assert.Equal("佣金公式不存在", SaSalesFeeRuleService.CanDelete(null));
		}

		[Fact]
		public void SubFormulaIsEditedAndDeleted()
		{
			SaSalesFeeRuleDetailService service = new SaSalesFeeRuleDetailService();
			SaSalesFeeRule rule = NewRule(NewProject(), 0, 2);
			TList<SaSalesFeeRuleDetail> stored = service.GetBySalesFeeRuleId(rule.SfrId);
			SaSalesFeeRuleDetail mine = stored[0];
			SaSalesFeeRuleDetail theirs = service.GetBySfrdId(mine.SfrdId);
			theirs.SfrdNumber = 0.5m;
			service.Save(theirs);
			Assert.Equal(0.5m, service.GetBySfrdId(mine.SfrdId).SfrdNumber);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(mine)));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Delete(mine)));
			// The cast picks the single-entity overload of Save for the null argument.
			Assert.Equal("子公式不存在", Refusal(() => service.Save((SaSalesFeeRuleDetail)null)));

			Assert.True(service.Delete(theirs));
			Assert.True(service.Delete(stored[1].SfrdId));
			Assert.Empty(service.GetBySalesFeeRuleId(rule.SfrId));
			// The sub-formula is already gone, so deleting it by id again is refused.
			Assert.Equal("子公式不存在", Refusal(() => service.Delete(stored[1].SfrdId)));
		}

		[Fact]
		public void FitmentPackageKeepsExactlyTheOptionsGiven()
		{
			SaFitmentPackageService service = new SaFitmentPackageService();
			SaFitmentPackageOptionService options = new SaFitmentPackageOptionService();
			SaFitmentPackage package = new SaFitmentPackage { ProjectId = NewProject(), FName = "精装套餐" };
			TList<SaFitmentPackageOption> given = new TList<SaFitmentPackageOption>();
			given.Add(new SaFitmentPackageOption { FitmentOptionId = 11 });
			given.Add(new SaFitmentPackageOption { FitmentOptionId = 12 });
			Assert.True(service.Save(package, given));
			Assert.Equal("精装套餐", SaFitmentPackageService.GetFName(package.FId));
			TList<SaFitmentPackageOption> stored = options.GetByFitmentPackageId(package.FId);
			Assert.Equal(2, stored.Count);
			Assert.NotNull(stored.Find(SaFitmentPackageOptionColumn.FitmentOptionId, 12));

			SaFitmentPackage again = service.GetByFId(package.FId);
			TList<SaFitmentPackageOption> replaced = new TList<SaFitmentPackageOption>();
			replaced.Add(new SaFitmentPackageOption { FitmentOptionId = 13 });
			// Saving with a new option list replaces the stored options: only 13 remains of 11, 12
			// and 13.
			Assert.True(service.Save(again, replaced));
			stored = options.GetByFitmentPackageId(package.FId);
			Assert.Single(stored);
			Assert.Equal(13, stored[0].FitmentOptionId);
		}

		[Fact]
		public void PlanIsEditedOnlyBeforeReview()
		{
			SaMarketPlanService service = new SaMarketPlanService();
			SaMarketPlan plan = NewPlan(MarketPlanState.待审, 0);
			plan.MpBudgetMoney = 60000m;
			service.Save(plan);
			Assert.Equal(60000m, service.GetByMpId(plan.MpId).MpBudgetMoney);
			// CanAddDtl gives a message for a plan still awaiting review and an empty string for
			// an approved one.
			Assert.Equal("企划未审核通过，不能添加实施记录", SaMarketPlanService.CanAddDtl(plan));

			SaMarketPlan stale = service.GetByMpId(plan.MpId);
			service.Save(plan);
			// stale was fetched before the last save, so its timestamp no longer matches.
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale)));
			SaMarketPlan approved = NewPlan(MarketPlanState.已审, 0);
			// Save refuses a plan that is no longer awaiting review.
			Assert.Equal("企划状态已变，不能修改", Refusal(() => service.Save(approved)));
			Assert.Equal("", SaMarketPlanService.CanAddDtl(approved));
			Assert.Equal("企划不存在", SaMarketPlanService.CanModify(null));
			Assert.Equal("企划不存在", SaMarketPlanService.CanAddDtl(null));
		}

		[Fact]
		public void PlanIsSavedWithItsRecordsAndLosesTheRemovedOnes()
		{
			SaMarketPlanService service = new SaMarketPlanService();
			SaMarketPlanDtlService records = new SaMarketPlanDtlService();
			SaMarketPlan plan = NewPlan(MarketPlanState.待审, 2);
			TList<SaMarketPlanDtl> stored = records.GetByMarketPlanId(plan.MpId);
			Assert.Equal(2, stored.Count);

			stored.RemoveAt(0);
			stored[0].MpdContent = "改版";
			stored.Add(new SaMarketPlanDtl { MpdMedia = "电视", MpdOperateDate = day });
			// The list left out the first record, changed the second and added one. The omitted
			// record is deleted, so two remain.
			Assert.True(service.Save(plan, stored));
			stored = records.GetByMarketPlanId(plan.MpId);
			Assert.Equal(2, stored.Count);
			Assert.Null(stored.Find(SaMarketPlanDtlColumn.MpdMedia, "报纸0"));
			Assert.Equal("改版", stored.Find(SaMarketPlanDtlColumn.MpdMedia, "报纸1").MpdContent);
			Assert.Equal("企划状态已变，不能修改", Refusal(() => service.Save(NewPlan(MarketPlanState.已审, 0), new TList<SaMarketPlanDtl>())));
		}

		[Fact]
		public void OnlyARejectedPlanIsDeletedWithItsRecords()
		{
			SaMarketPlanService service = new SaMarketPlanService();
			SaMarketPlan rejected = NewPlan(MarketPlanState.作废, 2);
			// Only a plan in state 作废 may be deleted, and its records go with it.
			Assert.True(service.Delete(rejected));
			Assert.Null(service.GetByMpId(rejected.MpId));
			Assert.Empty(new SaMarketPlanDtlService().GetByMarketPlanId(rejected.MpId));
			SaMarketPlan byId = NewPlan(MarketPlanState.作废, 1);
			Assert.True(service.Delete(byId.MpId));
			Assert.Empty(new SaMarketPlanDtlService().GetByMarketPlanId(byId.MpId));

			SaMarketPlan draft = NewPlan(MarketPlanState.待审, 1);
			Assert.Equal("企划状态已变，不能删除", Refusal(() => service.Delete(draft)));
			Assert.Equal("企划状态已变，不能删除", Refusal(() => service.Delete(NewPlan(MarketPlanState.已审, 0))));
			Assert.Equal("企划不存在", Refusal(() => service.Delete(-1)));
			SaMarketPlan stale = NewPlan(MarketPlanState.作废, 0);
			// Update through a fetched copy changes the timestamp, and the stale delete is
			// refused.
			service.Update(service.GetByMpId(stale.MpId));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Delete(stale)));
			// The refused draft delete left its record in place.
			Assert.Single(new SaMarketPlanDtlService().GetByMarketPlanId(draft.MpId));
		}

		[Fact]
		public void RecordsAreKeptOnApprovedPlansOnly()
		{
			SaMarketPlanDtlService service = new SaMarketPlanDtlService();
			SaMarketPlan approved = NewPlan(MarketPlanState.已审, 0);
			SaMarketPlanDtl record = new SaMarketPlanDtl { MarketPlanId = approved.MpId, MpdMedia = "网络", MpdOperateDate = day, MpdOperateMoney = 800m };
			service.Save(record);
			record.MpdOperateMoney = 900m;
			// The first Save inserts the record and fills MpdId. The second updates it.
			service.Save(record);
			Assert.Equal(900m, service.GetByMpdId(record.MpdId).MpdOperateMoney);

			SaMarketPlanDtl stale = service.GetByMpdId(record.MpdId);
			service.Save(record);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale)));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Delete(stale)));
			Assert.Equal("企划未审核通过，不能添加实施记录",
				Refusal(() => service.Save(new SaMarketPlanDtl { MarketPlanId = NewPlan(MarketPlanState.待审, 0).MpId, MpdOperateDate = day })));
			// MarketPlanId -1 matches no plan, which gives a different message from an unapproved
			// plan.
			Assert.Equal("企划预算不存在", Refusal(() => service.Save(new SaMarketPlanDtl { MarketPlanId = -1, MpdOperateDate = day })));
			Assert.Equal("实施记录不存在", SaMarketPlanDtlService.CanModify(null));
			Assert.Equal("实施记录不存在", SaMarketPlanDtlService.CanDelete(null));

			Assert.True(service.Delete(record));
			Assert.Empty(service.GetByMarketPlanId(approved.MpId));
		}

		private static SaMarketPlan NewPlan(MarketPlanState state, int records)
		{
			// The plan is saved while awaiting review, since Save refuses other states.
			SaMarketPlan plan = new SaMarketPlan { ProjectId = NewProject(), MpName = Unique("企划"), MpBudgetMoney = 50000m, MpPlanDate = day };
			TList<SaMarketPlanDtl> lines = new TList<SaMarketPlanDtl>();
			for (int i = 0; i < records; i++)
				lines.Add(new SaMarketPlanDtl { MpdMedia = "报纸" + i, MpdOperateDate = day, MpdOperateMoney = 1000m * (i + 1) });
			new SaMarketPlanService().Save(plan, lines);
			// Other states are set afterwards with Update, which does not refuse a plan that is no
			// longer awaiting review.
			if (state != MarketPlanState.待审)
			{
				plan = new SaMarketPlanService().GetByMpId(plan.MpId);
				plan.MpState = (int)state;
				new SaMarketPlanService().Update(plan); // review sets the state, as an audit does
			}
			// A fresh fetch is returned so its timestamp matches the row after any update.
			return new SaMarketPlanService().GetByMpId(plan.MpId);
		}

		#endregion
	}
}
