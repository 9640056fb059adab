/*
 * Runs the sales services against stored rows: clients, intents queued on a room, reservations
 * (orders), subscription and sale contracts, and the records that change a document's client or
 * salesperson. The static helpers build each fixture by inserting through the services. Person
 * makes a personal client, Room makes a room priced for sale, and Intent, Order and Contract make
 * documents on a room. Each test then calls one service method and reads rows back to check room
 * states, copied figures, cascaded deletes and refusal texts. A refusal shows up either as an
 * ApplicationException whose message is compared, or as a string from a Can... check, where an
 * empty string means the action is allowed.
 */
using System;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// Clients and sales documents, run from their
	/// starts on rows stored through the services.
	/// </summary>
	public class SalesJobTests : DatabaseTest
	{
		/// <summary>
		/// One generator serves the whole class. It picks the project id below and the
		/// free-standing order and contract ids in several tests. Those ids point at no parent row,
		/// so being random keeps the Single and Empty lookups on rows made by the current test.
		/// </summary>
		private static readonly Random random = new Random();
		/// <summary>
		/// Random.Next excludes its upper bound, so the id falls in 100000..899999. It is drawn
		/// once when the class loads and is put on every room, intent, order, contract, payment and
		/// change record built here.
		/// </summary>
		private static readonly int project = random.Next(100000, 900000);

		/// <summary>
		/// Stores the client master row first and then the personal detail row keyed by the
		/// master's id, and returns that id. The name, credential type and credential id set here
		/// are what GetContractClientInfo reads back in the first test. A firm client uses
		/// SaClientFirm instead, as the first test shows.
		/// </summary>
		private static int Person(string name)
		{
			SaClient client = new SaClient { CClientType = (int)ClientType.个人客户, CUserName = "u", CDate = DateTime.Today };
			// Insert must run before the detail row is built, because both CpClientId and the
			// return value read client.CId after it.
			new SaClientService().Insert(client);
			new SaClientPersonalService().Insert(new SaClientPersonal
			{
				CpClientId = client.CId, CpClientName = name, CpPhone = "139", CpCredentialsType = "身份证",
				CpCredentialsId = "110101", CpAddress = "北京路1号", CpPost = "100000"
			});
			return client.CId;
		}

		/// <summary>
		/// Each call stores a separate room in state 待售. Its totals are consistent with a sale area
		/// of 100: 9000 × 100 = 900000 at list price and 8000 × 100 = 800000 at base price. The
		/// reservation test expects these figures copied onto the order unchanged.
		/// </summary>
		private static SaRoom Room()
		{
			SaRoom room = new SaRoom
			{
				ProjectId = project, RFullName = "1号楼-101", RName = "101", RState = (int)RoomSaleState.待售,
				RSaleArea = 100m, RBuildingArea = 110m, RInnerArea = 90m, RSaleType = 1,
				RListPrice = 9000m, RListTotalPrice = 900000m, RBasePrice = 8000m, RBaseTotalPrice = 800000m
			};
			// Insert fills RId, which every document built on this room refers to.
			new SaRoomService().Insert(room);
			return room;
		}

		/// <summary>
		/// Reads the room again from the store rather than from the in-memory SaRoom, because the
		/// intent, order and contract services change the stored state, for example to 排号 when an
		/// intent is saved.
		/// </summary>
		private static int RoomState(int roomId)
		{
			return new SaRoomService().GetByRId(roomId).RState;
		}

		/// <summary>
		/// xUnit's Assert.Throws matches the exact exception type, so a derived type or no
		/// exception fails the test. The message is returned so the caller can compare it with the
		/// expected refusal text.
		/// </summary>
		private static string Refusal(Action action)
		{
			return Assert.Throws<ApplicationException>(action).Message;
		}

		[Fact]
		public void DocumentClientRowsComeFromTheClientMaster()
		{
			// GetContractClientInfo builds an unsaved document-client row from a client master. A
			// personal client fills the name and credentials, a firm fills the name and address,
			// and an unknown id gives null.
			SaContractClientService service = new SaContractClientService();
			int zhang = Person("张三");
			int li = Person("李四");
			SaClient firm = new SaClient { CClientType = (int)ClientType.单位客户, CUserName = "u", CDate = DateTime.Today };
			new SaClientService().Insert(firm);
			new SaClientFirmService().Insert(new SaClientFirm { CfClientId = firm.CId, CfClientName = "远大公司", CfFirstAddress = "深南大道2号", CfPhone = "0755", CfPost = "518000" });

			SaContractClient row = service.GetContractClientInfo(zhang);
			// CcId 0 shows that the row is built in memory and not yet stored. Save later fills
			// it.
			Assert.Equal(0, row.CcId);
			Assert.Equal(zhang, row.ClientId);
			Assert.Equal("张三", row.CcName);
			Assert.Equal("110101", row.CcCredentialsId);
			Assert.Equal("身份证", row.CcCredentialsType);
			SaContractClient company = service.GetContractClientInfo(firm.CId);
			Assert.Equal("远大公司", company.CcName);
			// The firm's address comes from CfFirstAddress. A firm has no credentials, so
			// CcCredentialsId stays null.
			Assert.Equal("深南大道2号", company.CcAddress);
			Assert.Null(company.CcCredentialsId);
			Assert.Null(service.GetContractClientInfo(0));

			// This contract id has no SaContract row behind it. The client rows only need the
			// number.
			int contract = random.Next(1000000, 9000000);
			SaContractClient second = service.GetContractClientInfo(li);
			row.ContractId = second.ContractId = contract;
			// Only Li is marked 权益人, so GetConBenfitClientName returns just his name, while
			// GetContractClientName joins both contract clients with ", ".
			second.CIsPrimaryClient = (int)ContractClientIsPrimary.权益人;
			company.OrdersId = contract;
			// One Save call stores all three rows and fills their CcId values. The expected joined
			// name lists 张三 first even though Li's row is passed first.
			service.Save(new TList<SaContractClient> { second, row, company });

			Assert.Equal("张三, 李四", SaContractClientService.GetContractClientName(contract));
			Assert.Equal("李四", SaContractClientService.GetConBenfitClientName(contract));
			Assert.Equal(row.CcId, SaContractClientService.GetContractClient(contract, true)[0].CcId);
			Assert.Equal(second.CcId, SaContractClientService.GetByContractIdClientId(contract, li).CcId);
			Assert.Null(SaContractClientService.GetByContractIdClientId(contract, firm.CId));
			Assert.Equal(company.CcId, SaContractClientService.GetByOrdersIdClientId(contract, firm.CId).CcId);
			Assert.Equal(company.CcId, service.GetOrderClient(contract, true)[0].CcId);
			Assert.Empty(service.GetOrderClient(contract, false));

			// Registers only Zhang with the project. The lookup by client and project therefore
			// finds his registration and returns null for Li.
			SaClientProject registration = new SaClientProject { ClientId = zhang, ProjectId = project, CpUserName = "u", CpDate = DateTime.Today };
			new SaClientProjectService().Insert(registration);
			Assert.Equal(registration.CpId, SaClientProjectService.GetByClientIdByProjectId(zhang, project).CpId);
			Assert.Null(SaClientProjectService.GetByClientIdByProjectId(li, project));
		}

		[Fact]
		public void ClientRowsAreRefusedWhenPaidOrGone()
		{
			SaContractClientService service = new SaContractClientService();
			int zhang = Person("张三");
			// A random order id with no order row. Only the client and payment rows carry it.
			int order = random.Next(1000000, 9000000);
			SaContractClient row = service.GetContractClientInfo(zhang);
			row.OrdersId = order;
			service.Save(row);
			// A stored row with no payments may be deleted or modified, which is reported as an
			// empty string. A null row gets the not-found text from both checks.
			Assert.Equal("", SaContractClientService.CanDelete(row));
			Assert.Equal("", SaContractClientService.CanModify(row));
			Assert.Equal("单据客户不存在", SaContractClientService.CanDelete(null));
			Assert.Equal("单据客户不存在", SaContractClientService.CanModify(null));

			SaPayment payment = new SaPayment { ProjectId = project, ClientId = zhang, BillDate = DateTime.Today };
			new SaPaymentService().Insert(payment);
			// A payment line naming this client and this order is enough to make CanDelete refuse.
			// Modifying is not checked again after this.
			new SaPaymentDtlService().Insert(new SaPaymentDtl { PaymentId = payment.PId, ClientId = zhang, OrdersId = order, PdAmount = 10000m });
			Assert.Equal("客户收过款，不能从单据中移除", SaContractClientService.CanDelete(row));
			// Read before the Update on the next line, so this copy becomes stale. CanDelete then
			// reports the timestamp message instead of the payment refusal.
			SaContractClient stale = service.GetByCcId(row.CcId);
			service.Update(row);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, SaContractClientService.CanDelete(stale));

			SaContractClient gone = service.GetContractClientInfo(zhang);
			// ClientId 0 points at no master row. The order id is moved to order + 1 so the final
			// Empty check sees no rows from the earlier steps.
			gone.ClientId = 0;
			gone.OrdersId = order + 1;
			Assert.Equal("客户已不存在！", Refusal(() => service.Save(gone)));
			SaContractClient fine = service.GetContractClientInfo(zhang);
			fine.OrdersId = order + 1;
			// The valid row comes first in the list and the bad one second. The Empty check below
			// shows that the valid row is not kept either when the batch is refused.
			Assert.Equal("客户已不存在！", Refusal(() => service.Save(new TList<SaContractClient> { fine, gone })));
			Assert.Empty(service.GetByOrdersId(order + 1));
		}

		/// <summary>
		/// Each intent gets its own new client. INumber is its place in the room's queue and also
		/// builds ICode, and it starts in 待审. Save returns the stored intent with IId filled.
		/// </summary>
		private static SaIntent Intent(SaRoom room, int number)
		{
			SaIntent intent = new SaIntent { ClientId = Person("排号客户"), RoomId = room.RId, ProjectId = project, ICode = "PH-" + number, INumber = number, State = (int)IntentState.待审 };
			return new SaIntentService().Save(intent);
		}

		[Fact]
		public void IntentsQueueOnARoomAndAreReturnedAndDeleted()
		{
			SaIntentService service = new SaIntentService();
			SaRoom room = Room();
			SaIntent first = Intent(room, 1);
			SaIntent second = Intent(room, 2);
			SaIntent third = Intent(room, 3);
			// Three live intents move the stored room to 排号.
			Assert.Equal((int)RoomSaleState.排号, RoomState(room.RId));
			second.IRemark = "改";
			service.Save(second);
			Assert.Equal("改", service.GetByIId(second.IId).IRemark);

			// Update stores the new state directly. Save refuses an intent that is no longer 待审,
			// as the next test shows, so Update is how the test moves state.
			first.State = (int)IntentState.已审;
			service.Update(first);
			// Returning the first intent marks it 已退 and closes the gap in the queue. The second
			// intent goes from 2 to 1 and the third from 3 to 2, while the room stays 排号 because
			// two intents remain.
			SaIntent returned = service.Return(first);
			Assert.Equal((int)IntentState.已退, service.GetByIId(first.IId).State);
			Assert.Equal(1, service.GetByIId(second.IId).INumber);
			Assert.Equal(2, service.GetByIId(third.IId).INumber);
			Assert.Equal((int)RoomSaleState.排号, RoomState(room.RId));

			// A returned intent can be deleted by id. The room keeps 排号 while the two others are
			// still open.
			Assert.True(service.Delete(returned.IId));
			Assert.Null(service.GetByIId(first.IId));
			Assert.Equal((int)RoomSaleState.排号, RoomState(room.RId));
			// Read again so the object carries the INumber the return renumbered, not the 3 it was
			// created with.
			third = service.GetByIId(third.IId);
			third.State = (int)IntentState.作废;
			service.Update(third);
			second = service.GetByIId(second.IId);
			second.State = (int)IntentState.已审;
			service.Update(second);
			// Once the third intent is 作废 and the second is returned, no intent is left counting
			// against the room, so it goes back to 待售.
			service.Return(second);
			Assert.Equal((int)RoomSaleState.待售, RoomState(room.RId));
		}

		[Fact]
		public void IntentsRefuseWhatTheirStateForbids()
		{
			SaIntentService service = new SaIntentService();
			SaRoom room = Room();
			SaIntent intent = Intent(room, 1);
			// A fresh 待审 intent can be neither deleted nor returned. Deleting needs 已退, as in the
			// previous test, and returning needs 已审.
			Assert.Equal("排号状态已变，不能删除", Refusal(() => service.Delete(intent)));
			Assert.Equal("排号状态已变，不能退单", Refusal(() => service.Return(intent)));
			// The id overload looks the row up first. Id 0 finds nothing and throws the not-found
			// text, while the static checks return that text for null.
			Assert.Equal("排号不存在", Refusal(() => service.Delete(0)));
			Assert.Equal("排号不存在", SaIntentService.CanReturn(null));
			Assert.Equal("排号不存在", SaIntentService.CanModify(null));
			SaIntent stale = service.GetByIId(intent.IId);
			// Saving counts as a write, so the copy read on the line before is now stale, and
			// saving it throws the timestamp message.
			service.Save(intent);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale)));
			// Only the in-memory State changes. Save judges the object it is given and refuses
			// anything that is no longer 待审.
			intent.State = (int)IntentState.已审;
			Assert.Equal("排号状态已变，不能修改", Refusal(() => service.Save(intent)));

			SaIntent nowhere = new SaIntent { ClientId = intent.ClientId, RoomId = 0, ProjectId = project, INumber = 1, State = (int)IntentState.待审 };
			Assert.Equal("房源不存在", Refusal(() => service.Save(nowhere)));
			Assert.Empty(service.GetByRoomId(0));
		}

		private static SaOrders Order(SaRoom room)
		{
			SaOrders order = new SaOrders { ClientId = Person("预订客户"), RoomId = room.RId, ProjectId = project, OCode = "YD-" + room.RId, State = (int)OrdersState.待审, OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today.AddDays(7), OEarnest = 20000m };
			// The room is passed alongside the order so Save can copy the room's prices, areas and
			// sale type onto it. The next test asserts those copies.
			return new SaOrdersService().Save(order, room);
		}

		/// <summary>
		/// Writes the state with Update, which skips the state checks that Save applies.
		/// </summary>
		private static void SetState(SaOrders order, OrdersState state)
		{
			order.State = (int)state;
			new SaOrdersService().Update(order);
		}

		[Fact]
		public void ReservingARoomCopiesItsFiguresAndMovesItsIntentsToBeSigned()
		{
			SaRoom room = Room();
			SaIntent queued = Intent(room, 1);
			SaIntent done = Intent(room, 2);
			done.State = (int)IntentState.完成;
			new SaIntentService().Update(done);

			SaOrders order = Order(room);
			SaOrders stored = new SaOrdersService().GetByOId(order.OId);
			// Each figure equals the one set in Room, such as 9000 list price and 900000 list
			// total. The order keeps its own copy of these figures.
			Assert.Equal(9000m, stored.OListPrice);
			Assert.Equal(900000m, stored.OListTotalPrice);
			Assert.Equal(8000m, stored.OBasePrice);
			Assert.Equal(800000m, stored.OBaseTotalPrice);
			Assert.Equal(100m, stored.OSaleArea);
			Assert.Equal(110m, stored.OBuildingArea);
			Assert.Equal(90m, stored.OInnerArea);
			Assert.Equal(1, stored.OSaleType);
			Assert.Equal((int)IntentState.待签, new SaIntentService().GetByIId(queued.IId).State);
			Assert.Equal((int)IntentState.完成, new SaIntentService().GetByIId(done.IId).State);

			stored.ORemark = "改";
			// The one-argument Save edits an order that is already stored and still 待审, and no
			// room is needed.
			new SaOrdersService().Save(stored);
			Assert.Equal("改", new SaOrdersService().GetByOId(order.OId).ORemark);
		}

		[Fact]
		public void OrdersRefuseWhatTheirStateForbids()
		{
			SaOrdersService service = new SaOrdersService();
			SaOrders order = new SaOrders { ClientId = Person("预订客户"), ProjectId = project, State = (int)OrdersState.待审, OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today };
			Assert.Equal("房源不存在", Refusal(() => service.Save(order, null)));
			Assert.Equal("预订不存在", Refusal(() => service.Save(null, null)));
			order = Order(Room());
			SaOrders stale = service.GetByOId(order.OId);
			service.Save(order);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale)));
			// Return refuses an order still in 待审. Later tests return orders only after they reach
			// 已审.
			Assert.Equal("订单状态已变，请检查！", Refusal(() => service.Return(order)));
			Assert.Equal("预订不存在，请检查！", SaOrdersService.CanReturn(null));
			Assert.Equal("预订不存在", Refusal(() => service.Delete(0)));
			SetState(order, OrdersState.已审);
			// Once the order is 已审, the one-argument Save and Delete both refuse. The messages
			// spell the word as 预定, which differs from the 预订 in other texts, so they must be
			// compared exactly as written.
			Assert.Equal("预定状态已变，不能修改", Refusal(() => service.Save(order)));
			Assert.Equal("预定状态已变，不能删除", Refusal(() => service.Delete(order)));
		}

		[Fact]
		public void AReturnedReservationFreesItsRoom()
		{
			SaOrdersService service = new SaOrdersService();
			SaRoom room = Room();
			SaOrders order = Order(room);
			SetState(order, OrdersState.已审);
			// Sets the room to 预订 by hand so the effect of Return on the room can be seen.
			SaRoomService.UpdateRoomState(room.RId, (int)RoomSaleState.预订);
			SaReClient change = new SaReClient { ProjectId = project, OrderId = order.OId, State = (int)ReClientState.审核中, RcOldClientId = order.ClientId, RcNewClientId = Person("新客户"), RcDate = DateTime.Today };
			new SaReClientService().Insert(change);
			Assert.Equal("存在待审核或者审核中的客户变更，不能退单", Refusal(() => service.Return(order)));
			Assert.Equal("存在待审核或者审核中的客户变更，不能弃审", SaOrdersService.CanCancel(order));
			change.State = (int)ReClientState.已审;
			new SaReClientService().Update(change);
			Assert.Equal("", SaOrdersService.CanCancel(order));

			order.OReturnDate = DateTime.Today;
			// Return keeps the OReturnDate set on the object, marks the order 已退 and puts the room
			// back to 待售.
			service.Return(order);
			Assert.Equal((int)RoomSaleState.待售, RoomState(room.RId));
			Assert.Equal(DateTime.Today, service.GetByOId(order.OId).OReturnDate);
			Assert.Equal((int)OrdersState.已退, service.GetByOId(order.OId).State);
			SaRoomService.UpdateRoomState(room.RId, (int)RoomSaleState.排号);
			// The overload without a state leaves the room at 待售 here. The room has only a
			// returned order and no intents, even though it was just forced to 排号.
			SaRoomService.UpdateRoomState(room.RId);
			Assert.Equal((int)RoomSaleState.待售, RoomState(room.RId));
		}

		[Fact]
		public void DeletingAReservationTakesItsPlansPaymentsAndChangesWithIt()
		{
			SaOrdersService service = new SaOrdersService();
			SaRoom room = Room();
			// The intent is kept on purpose: after the order is deleted, the room drops back to 排号
			// rather than 待售.
			Intent(room, 1);
			SaOrders order = Order(room);
			SaPayPlan plan = new SaPayPlan { OrdersId = order.OId, PpItemName = "订金", PpPrice = 20000m };
			new SaPayPlanService().Insert(plan);
			SaPayment payment = new SaPayment { ProjectId = project, ClientId = order.ClientId, BillDate = DateTime.Today, State = (int)CheckState.待审 };
			new SaPaymentService().Insert(payment);
			SaPaymentDtl line = new SaPaymentDtl { PaymentId = payment.PId, ClientId = order.ClientId, OrdersId = order.OId, PayPlanId = plan.PpId, PdAmount = 20000m };
			new SaPaymentDtlService().Insert(line);
			SaContractClientService clients = new SaContractClientService();
			SaContractClient client = clients.GetContractClientInfo(order.ClientId);
			client.OrdersId = order.OId;
			clients.Save(client);
			SaReClient change = new SaReClient { ProjectId = project, OrderId = order.OId, State = (int)ReClientState.待审, RcDate = DateTime.Today };
			new SaReClientService().Insert(change);
			SaReSales resales = new SaReSales { ProjectId = project, OrderId = order.OId, State = (int)ReSalesState.待审, RsDate = DateTime.Today };
			new SaReSalesService().Insert(resales);

			// A payment line on this order blocks deletion while its payment is 待审. After the
			// payment is marked 作废, deletion succeeds.
			Assert.Equal("存在下游收款单据，请检查！", Refusal(() => service.Delete(order)));
			payment.State = (int)CheckState.作废;
			new SaPaymentService().Update(payment);
			Assert.True(service.Delete(order.OId));
			Assert.Null(service.GetByOId(order.OId));
			Assert.Null(new SaPayPlanService().GetByPpId(plan.PpId));
			Assert.Null(new SaPaymentDtlService().GetByPdId(line.PdId));
			Assert.Null(new SaPaymentService().GetByPId(payment.PId));
			Assert.Empty(clients.GetByOrdersId(order.OId));
			Assert.Null(new SaReClientService().GetByRcId(change.RcId));
			Assert.Null(new SaReSalesService().GetByRsId(resales.RsId));
			Assert.Equal((int)RoomSaleState.排号, RoomState(room.RId));
		}

		[Fact]
		public void OrderButtonsFollowItsStateAndItsOpenChanges()
		{
			SaOrders order = Order(Room());
			// A fresh 待审 order cannot change client but can change salesperson and still shows the
			// return button. Here an empty string means allowed.
			Assert.Equal("预订状态已变，不能变更客户", SaOrdersService.CanReClient(order));
			Assert.Equal("", SaOrdersService.CanReSales(order));
			Assert.Equal("", SaOrdersService.isShowReturn(order));
			SetState(order, OrdersState.已退);
			// 已退 and 作废 orders give different refusal texts for a salesperson change.
			Assert.Equal("预订状态已变，不能变更业务员", SaOrdersService.CanReSales(order));
			SetState(order, OrdersState.作废);
			Assert.Equal("预订已作废，不能变更业务员", SaOrdersService.CanReSales(order));
			Assert.Equal("预订不存在", SaOrdersService.CanReSales(null));
			Assert.Equal("预订不存在", SaOrdersService.CanReClient(null));
			Assert.Equal("预订不存在", SaOrdersService.CanCancel(null));
			Assert.Equal("预订不存在，请检查！", SaOrdersService.isShowReturn(null));

			SetState(order, OrdersState.已审);
			// A 已审 order allows a client change until one exists. Both 待审 and 审核中 changes count as
			// in progress.
			Assert.Equal("", SaOrdersService.CanReClient(order));
			SaReClient change = new SaReClient { ProjectId = project, OrderId = order.OId, State = (int)ReClientState.待审, RcDate = DateTime.Today };
			new SaReClientService().Insert(change);
			Assert.Equal("已存在进行中的客户变更！", SaOrdersService.CanReClient(order));
			change.State = (int)ReClientState.审核中;
			new SaReClientService().Update(change);
			Assert.Equal("已存在进行中的客户变更！", SaOrdersService.CanReClient(order));
			SaSaleReturn application = new SaSaleReturn { OrderId = order.OId, SrReturnDate = DateTime.Today, State = (int)CheckState.待审 };
			new SaSaleReturnService().Insert(application);
			Assert.Equal("该单据已申请退房！", SaOrdersService.isShowReturn(order));
			application.State = (int)CheckState.作废;
			new SaSaleReturnService().Update(application);
			Assert.Equal("", SaOrdersService.isShowReturn(order));
		}

		private static SaContract Contract(SaRoom room, ContractType type, params decimal[] plans)
		{
			// The contract client is a new person, so GetContractClientName returns that name.
			// COperator 7 is the salesperson that a later salesperson change replaces.
			SaContract contract = new SaContract { RoomsId = room.RId, ClientId = Person("签约客户"), ProjectId = project, CContractType = (int)type, CCode = "HT-" + room.RId, COrderCode = "RG-" + room.RId, State = (int)ContractState.待审, COperator = 7 };
			// One plan line per price, all with the same item name and pay mode. Passing no prices
			// gives an empty list and no plan rows.
			TList<SaPayPlan> lines = new TList<SaPayPlan>();
			foreach (decimal price in plans)
				lines.Add(new SaPayPlan { PpItemName = "首付款", PpPayMode = "1", PpPrice = price });
			// Save stores the contract and its plan lines together. The signing test also shows it
			// creating the contract's client row and setting the room's state.
			new SaContractService().Save(contract, lines);
			return contract;
		}

		private static void SetState(SaContract contract, ContractState state)
		{
			contract.State = (int)state;
			// Update writes the whole object, so any field set on the contract before this call,
			// such as CLinkId or OrdersId, is stored too.
			new SaContractService().Update(contract);
		}

		[Fact]
		public void SigningAContractStoresItsPlanAndClientAndMarksTheRoom()
		{
			SaContractService service = new SaContractService();
			SaRoom room = Room();
			SaContract subscription = Contract(room, ContractType.认购, 100000m, 200000m, 600000m);
			// A 认购 contract moves the room to 认购. Its three plan lines add up to 100000 + 200000 +
			// 600000 = 900000.
			Assert.Equal((int)RoomSaleState.认购, RoomState(room.RId));
			TList<SaPayPlan> plans = new SaPayPlanService().GetByContractId(subscription.CId);
			Assert.Equal(3, plans.Count);
			Assert.Equal(900000m, plans[0].PpPrice + plans[1].PpPrice + plans[2].PpPrice);
			Assert.Equal("签约客户", SaContractClientService.GetContractClientName(subscription.CId));

			subscription.CRemark = "改";
			service.Save(subscription, null);
			Assert.Equal("改", service.GetByCId(subscription.CId).CRemark);
			Assert.Equal(3, new SaPayPlanService().GetByContractId(subscription.CId).Count);

			SaContract contract = Contract(room, ContractType.合同);
			// A 合同 on the same room moves it to 签约. With no prices given, it has no plan lines.
			Assert.Equal((int)RoomSaleState.签约, RoomState(room.RId));
			Assert.Empty(new SaPayPlanService().GetByContractId(contract.CId));
		}

		[Fact]
		public void ContractsRefuseWhatTheirStateForbids()
		{
			SaContractService service = new SaContractService();
			SaContract contract = Contract(Room(), ContractType.认购, 1000m);
			SaContract stale = service.GetByCId(contract.CId);
			// Update changes the stored row, so the copy read on the line before is refused as
			// stale.
			service.Update(contract);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale, null)));
			Assert.Equal("合约不存在", Refusal(() => service.Save(null, null)));
			// A 待审 contract can be neither deleted nor returned.
			Assert.Equal("合约状态已变，不能删除", Refusal(() => service.DeleteContract(contract)));
			Assert.Equal("合约状态已变，请检查！", SaContractService.CanReturn(contract));
			SetState(contract, ContractState.审核中);
			// Save refuses every state other than 待审, and each state has its own message: 审核中, 已审,
			// 已退 and 作废.
			Assert.Equal("合约审核中", Refusal(() => service.Save(contract, null)));
			Assert.Equal("合约状态已变，不能变更客户", SaContractService.CanReClient(contract));
			SetState(contract, ContractState.已审);
			Assert.Equal("合约已审", Refusal(() => service.Save(contract, null)));
			// Only a 已审 contract passes the return and client-change checks.
			Assert.Equal("", SaContractService.CanReturn(contract));
			Assert.Equal("", SaContractService.CanReClient(contract));
			SetState(contract, ContractState.已退);
			Assert.Equal("合约已退", Refusal(() => service.Save(contract, null)));
			SetState(contract, ContractState.作废);
			Assert.Equal("合约作废", Refusal(() => service.Save(contract, null)));
			Assert.Equal("合约已作废，不能变更业务员", SaContractService.CanReSales(contract));
			Assert.Equal("合约不存在", SaContractService.CanReSales(null));
			Assert.Equal("合约不存在", SaContractService.CanDisabled(null));
		}

		[Fact]
		public void ContractButtonsFollowItsChangesLinksAndPayments()
		{
			SaRoom room = Room();
			SaOrders order = Order(room);
			SaContract contract = Contract(room, ContractType.认购, 1000m);
			SetState(contract, ContractState.已审);
			Assert.Equal("", SaContractService.CanDisabled(contract));
			// No payment line names the contract yet, so the check is false.
			Assert.False(SaContractService.CheckContractPayment(contract.CId));

			SaReClient change = new SaReClient { ProjectId = project, ContractId = contract.CId, State = (int)ReClientState.审核中, RcDate = DateTime.Today };
			new SaReClientService().Insert(change);
			Assert.Equal("存在待审核或者审核中的客户变更，不能退单", SaContractService.CanReturn(contract));
			Assert.Equal("存在待审核或者审核中的客户变更，不能作废", SaContractService.CanDisabled(contract));
			Assert.Equal("已存在进行中的客户变更！", SaContractService.CanReClient(contract));
			change.State = (int)ReClientState.待审;
			new SaReClientService().Update(change);
			Assert.Equal("已存在进行中的客户变更！", SaContractService.CanReClient(contract));
			new SaReClientService().Delete(change);

			SaContract other = Contract(Room(), ContractType.认购);
			// While CLinkId is set on this contract, CanDisabled refuses. The next Update clears
			// it and links the reservation instead.
			contract.CLinkId = other.CId;
			new SaContractService().Update(contract);
			Assert.Equal("存在其他合同关联到该合同，请先取消关联。", SaContractService.CanDisabled(contract));
			contract.CLinkId = null;
			contract.OrdersId = order.OId;
			new SaContractService().Update(contract);

			SaPayment payment = new SaPayment { ProjectId = project, BillDate = DateTime.Today, State = (int)CheckState.待审 };
			new SaPaymentService().Insert(payment);
			// A payment line naming the contract makes CheckContractPayment true. Voiding stays
			// refused for a 待审 or 已审 payment and is allowed once the payment is 作废.
			new SaPaymentDtlService().Insert(new SaPaymentDtl { PaymentId = payment.PId, ContractId = contract.CId, PdAmount = 500m });
			Assert.True(SaContractService.CheckContractPayment(contract.CId));
			Assert.Equal("已收过款，不能作废", SaContractService.CanDisabled(contract));
			payment.State = (int)CheckState.已审;
			new SaPaymentService().Update(payment);
			Assert.Equal("已收过款，不能作废", SaContractService.CanDisabled(contract));
			payment.State = (int)CheckState.作废;
			new SaPaymentService().Update(payment);
			Assert.Equal("", SaContractService.CanDisabled(contract));

			SaPayPlan transfer = new SaPayPlan { OrdersId = order.OId, PpItemName = "预订订金转款", PpItemMarker = (int)PaymentDtlItemType.订金, PpDcType = (int)DCType.贷, PpPrice = 20000m };
			new SaPayPlanService().Insert(transfer);
			// A credit 订金 transfer plan on the linked reservation, with a payment line against it,
			// blocks voiding again. This happens even though the line sits on the payment now
			// marked 作废.
			new SaPaymentDtlService().Insert(new SaPaymentDtl { PaymentId = payment.PId, PayPlanId = transfer.PpId, PdItemType = (int)PaymentDtlItemType.订金, PdAmount = 20000m });
			Assert.Equal("相关预订的转款已被启用，不能作废", SaContractService.CanDisabled(contract));
		}

		[Fact]
		public void DeletingAContractTakesEverythingHangingOffIt()
		{
			SaContractService service = new SaContractService();
			SaRoom room = Room();
			SaRoom attached = Room();
			SaOrders order = Order(room);
			SetState(order, OrdersState.已转);
			SaPrivileges privilege = new SaPrivileges { ClientId = order.ClientId, PContent = "九五折", State = (int)PrivilegesState.使用, PDate = DateTime.Today };
			new SaPrivilegesService().Insert(privilege);
			SaContract contract = Contract(room, ContractType.认购, 1000m, 2000m);
			contract.OrdersId = order.OId;
			contract.PrivilegesId = privilege.PId;
			SaSaleReturn saleReturn = new SaSaleReturn { ContractId = contract.CId, SrReturnDate = DateTime.Today };
			new SaSaleReturnService().Insert(saleReturn);
			contract.SaleReturnId = saleReturn.SrId;
			SetState(contract, ContractState.作废);
			SaContract linked = Contract(Room(), ContractType.认购);
			linked.CLinkId = contract.CId;
			service.Update(linked);
			int id = contract.CId;
			// Each following insert hangs one more row on the contract. The asserts after
			// DeleteContract expect every one of them gone.
			new SaMaterialService().Insert(new SaMaterial { ContractId = id, MMaterialName = "身份证复印件" });
			new SaMaterialFlowService().Insert(new SaMaterialFlow { ContractId = id });
			new SaContractAfterSaleService().Insert(new SaContractAfterSale { ContractId = id, AfterSaleId = 1 });
			new SaSubmitHouseBalanceService().Insert(new SaSubmitHouseBalance { ContractId = id, SbBalanceDate = DateTime.Today });
			new SaReSalesService().Insert(new SaReSales { ContractId = id, RsDate = DateTime.Today });
			new SaReClientService().Insert(new SaReClient { ContractId = id, RcDate = DateTime.Today });
			new SaSaleReturnHelpPayService().Insert(new SaSaleReturnHelpPay { ContractId = id, HelpPayTypeId = 1 });
			new SaPerformanceService().Insert(new SaPerformance { ContractId = id });
			new SaContractFeeService().Insert(new SaContractFee { ContractId = id, SalesFeeRuleId = 1 });
			new SaContractFitmentOptionService().Insert(new SaContractFitmentOption { ContractId = id, FitmentOptionId = 1 });
			// An attached room on the contract. After the delete it ends in 预订, the same as the
			// contract's own room.
			new SaContractAttachService().Insert(new SaContractAttach { ContractId = id, RoomId = attached.RId });

			// DeleteContract removes the contract with all its dependent rows, releases the order
			// and privilege, unlinks other contracts and resets both rooms, as checked below.
			service.DeleteContract(contract);
			Assert.Null(service.GetByCId(id));
			Assert.Empty(new SaPayPlanService().GetByContractId(id));
			Assert.Empty(new SaMaterialService().GetByContractId(id));
			Assert.Empty(new SaMaterialFlowService().GetByContractId(id));
			Assert.Empty(new SaContractAfterSaleService().GetByContractId(id));
			Assert.Empty(new SaSubmitHouseBalanceService().GetByContractId(id));
			Assert.Empty(new SaReSalesService().GetByContractId(id));
			Assert.Empty(new SaReClientService().GetByContractd(id));
			Assert.Empty(new SaSaleReturnHelpPayService().GetByContractId(id));
			Assert.Empty(new SaSaleReturnService().GetByContractId(id));
			Assert.Empty(new SaPerformanceService().GetByContractId(id));
			Assert.Empty(new SaContractFeeService().GetByContractId(id));
			Assert.Empty(new SaContractClientService().GetByContractId(id));
			Assert.Empty(new SaContractFitmentOptionService().GetByContractId(id));
			Assert.Empty(new SaContractAttachService().GetByContractId(id));
			Assert.Null(service.GetByCId(linked.CId).CLinkId);
			Assert.Equal((int)OrdersState.已审, new SaOrdersService().GetByOId(order.OId).State);
			Assert.Equal((int)PrivilegesState.正常, new SaPrivilegesService().GetByPId(privilege.PId).State);
			Assert.Equal((int)RoomSaleState.预订, RoomState(room.RId));
			Assert.Equal((int)RoomSaleState.预订, RoomState(attached.RId));
		}

		[Fact]
		public void AContractIsNotDeletedWhileSomethingStillNeedsIt()
		{
			SaContractService service = new SaContractService();
			SaRoom room = Room();
			SaOrders order = Order(room);
			SaContract contract = Contract(room, ContractType.认购, 1000m);
			SaContract other = Contract(Room(), ContractType.认购);
			contract.CLinkId = other.CId;
			// SetState's Update also stores the CLinkId set just above. A 已退 contract that still
			// links to another is refused.
			SetState(contract, ContractState.已退);
			Assert.Equal("存在关联合同，请取消后再尝试", Refusal(() => service.DeleteContract(contract)));
			Assert.Equal("合约不存在", Refusal(() => service.DeleteContract(null)));
			contract.CLinkId = null;
			// The Update is needed again so the cleared CLinkId reaches the store.
			SetState(contract, ContractState.已退);

			SaPayPlan plan = new SaPayPlanService().GetByContractId(contract.CId)[0];
			SaPayment payment = new SaPayment { ProjectId = project, BillDate = DateTime.Today, State = (int)CheckState.已审 };
			new SaPaymentService().Insert(payment);
			SaPaymentDtl line = new SaPaymentDtl { PaymentId = payment.PId, ContractId = contract.CId, PayPlanId = plan.PpId, PdAmount = 500m };
			new SaPaymentDtlService().Insert(line);
			// A payment line on one of the contract's plans blocks deletion: with the contract 已退
			// it gives one message, and after it is made 作废 it gives the other.
			Assert.Equal("已存在收款情况，不能删除", Refusal(() => service.DeleteContract(contract)));
			SetState(contract, ContractState.作废);
			Assert.Equal("该记录已被收款明细引用，不允许删除！", Refusal(() => service.DeleteContract(contract)));
			new SaPaymentDtlService().Delete(line);

			SaCarryOver carryOver = new SaCarryOver { CoDate = DateTime.Today, PayplanId = plan.PpId };
			new SaCarryOverService().Insert(carryOver);
			// A carry-over on one of the contract's plans blocks deletion until it is removed.
			Assert.Equal("存在结转记录，请先取消结转。", Refusal(() => service.DeleteContract(contract)));
			new SaCarryOverService().Delete(carryOver);

			contract.OrdersId = order.OId;
			SetState(contract, ContractState.作废);
			SaPayPlan transfer = new SaPayPlan { OrdersId = order.OId, PpItemName = "预订订金转款", PpItemMarker = (int)PaymentDtlItemType.订金, PpDcType = (int)DCType.贷, PpPrice = 20000m };
			new SaPayPlanService().Insert(transfer);
			SaPaymentDtl used = new SaPaymentDtl { PaymentId = payment.PId, PayPlanId = transfer.PpId, PdItemType = (int)PaymentDtlItemType.订金, PdAmount = 20000m };
			new SaPaymentDtlService().Insert(used);
			// A used 订金 transfer on the linked reservation also blocks deletion. Once that line is
			// removed, the delete goes through.
			Assert.Equal("相关预订的转款已被启用，不能删除", Refusal(() => service.DeleteContract(contract)));
			new SaPaymentDtlService().Delete(used);
			service.DeleteContract(contract);
			Assert.Null(service.GetByCId(contract.CId));
		}

		[Fact]
		public void AContractKeepsItsCancelDateAndTotalsItsPayments()
		{
			SaContract contract = Contract(Room(), ContractType.合同, 300000m, 5000m);
			TList<SaPayPlan> plans = new SaPayPlanService().GetByContractId(contract.CId);
			// Only the second plan is marked 其他类款. The first stays the house-price plan the 定金
			// lines are paid against.
			plans[1].PpItemMarker = (int)PaymentDtlItemType.其他类款;
			new SaPayPlanService().Update(plans[1]);
			SaPayment paid = new SaPayment { ProjectId = project, BillDate = DateTime.Today, State = (int)CheckState.已审 };
			SaPayment voided = new SaPayment { ProjectId = project, BillDate = DateTime.Today, State = (int)CheckState.作废 };
			new SaPaymentService().Insert(paid);
			new SaPaymentService().Insert(voided);
			SaPaymentDtlService details = new SaPaymentDtlService();
			details.Insert(new SaPaymentDtl { PaymentId = paid.PId, ContractId = contract.CId, PayPlanId = plans[0].PpId, PdItemType = (int)PaymentDtlItemType.定金, PdAmount = 10000m });
			details.Insert(new SaPaymentDtl { PaymentId = paid.PId, ContractId = contract.CId, PayPlanId = plans[0].PpId, PdItemType = (int)PaymentDtlItemType.定金, PdAmount = 10000m });
			details.Insert(new SaPaymentDtl { PaymentId = paid.PId, ContractId = contract.CId, PayPlanId = plans[1].PpId, PdItemType = (int)PaymentDtlItemType.其他类款, PdAmount = 3000m });
			details.Insert(new SaPaymentDtl { PaymentId = voided.PId, ContractId = contract.CId, PayPlanId = plans[1].PpId, PdItemType = (int)PaymentDtlItemType.其他类款, PdAmount = 2000m });
			// Sums the contract's lines of one item type: the two 定金 lines give 10000 + 10000 =
			// 20000. A type with no lines, such as 违约金, gives 0.
			Assert.Equal(20000m, SaContractService.GetPayedAmountByItemType(contract.CId, (int)PaymentDtlItemType.定金));
			Assert.Equal(0m, SaContractService.GetPayedAmountByItemType(contract.CId, (int)PaymentDtlItemType.违约金));
			// Of the four lines only the 3000 one counts. The 2000 line sits on the 作废 payment,
			// and the two 定金 lines total 20000 and do not count.
			Assert.Equal(3000m, SaContractService.GetPayedPaymentForHouse(contract));

			TransactionManager tm = ConnectionScope.CreateTransaction();
			SaContractService.UpdateCancelDate(tm, new DateTime(2020, 5, 3, 14, 30, 0), contract.CId);
			tm.Commit();
			// The stored value equals midnight of that day, so the 14:30 time is not kept.
			Assert.Equal(new DateTime(2020, 5, 3), new SaContractService().GetByCId(contract.CId).CancelDate);
			tm = ConnectionScope.CreateTransaction();
			SaContractService.UpdateCancelDate(tm, new DateTime(2021, 1, 1), contract.CId);
			tm.Rollback();
			Assert.Equal(new DateTime(2020, 5, 3), new SaContractService().GetByCId(contract.CId).CancelDate);
		}

		[Fact]
		public void ChangesOfClientAreRecordedListedAndDeletedWhileOpen()
		{
			SaReClientService service = new SaReClientService();
			SaOrders order = Order(Room());
			int contract = random.Next(1000000, 9000000);
			SaReClient onOrder = new SaReClient { ProjectId = project, OrderId = order.OId, RcOldClientId = order.ClientId, RcNewClientId = Person("新客户"), RcDate = DateTime.Today, RcCause = "转名" };
			SaReClient onContract = new SaReClient { ProjectId = project, ContractId = contract, RcDate = DateTime.Today };
			service.Save(onOrder);
			service.Save(onContract);
			Assert.Equal(onOrder.RcId, service.GetByOrderId(order.OId)[0].RcId);
			// GetByContractd is named this way in the service. It finds only the change made on
			// this random contract id.
			Assert.Equal(onContract.RcId, Assert.Single(service.GetByContractd(contract)).RcId);
			SaReClient stale = service.GetByRcId(onOrder.RcId);
			onOrder.RcCause = "改";
			service.Save(onOrder);
			// The second Save of the original made the earlier read stale.
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale)));
			Assert.Equal("客户变更不存在", Refusal(() => service.Delete(0)));
			Assert.Equal("客户变更不存在", SaReClientService.CanModify(null));

			onOrder.State = (int)ReClientState.已审;
			// Save judges the in-memory State and refuses anything past 待审. Update on the next
			// line stores the new state anyway.
			Assert.Equal("客户变更状态已变，不能修改", Refusal(() => service.Save(onOrder)));
			service.Update(onOrder);
			Assert.Equal("客户变更状态已变，不能删除", Refusal(() => service.Delete(onOrder)));
			onOrder.State = (int)ReClientState.作废;
			service.Update(onOrder);
			Assert.True(service.Delete(onOrder.RcId));
			Assert.True(service.Delete(onContract));
			Assert.Empty(service.GetByOrderId(order.OId));
			Assert.Empty(service.GetByContractd(contract));
		}

		[Fact]
		public void ChangingTheSalespersonWritesItOnTheOrderOrContract()
		{
			SaReSalesService service = new SaReSalesService();
			SaRoom room = Room();
			SaOrders order = Order(room);
			SaContract contract = Contract(room, ContractType.认购);
			SaReSales onContract = new SaReSales { ProjectId = project, ContractId = contract.CId, RsOldSalesId = 7, RsNewSalesId = 21, RsDate = DateTime.Today };
			SaReSales onOrder = new SaReSales { ProjectId = project, OrderId = order.OId, RsNewSalesId = 22, RsDate = DateTime.Today };
			service.Save(onContract);
			service.Save(onOrder);
			// Saving a salesperson change writes the new id onto its document. The contract's
			// COperator goes from 7 to 21, and the order's OSaleUser, a string, becomes "22".
			Assert.Equal(21, new SaContractService().GetByCId(contract.CId).COperator);
			Assert.Equal("22", new SaOrdersService().GetByOId(order.OId).OSaleUser);
			Assert.Equal(onContract.RsId, Assert.Single(service.GetByContractId(contract.CId)).RsId);
			Assert.Equal(onOrder.RsId, Assert.Single(service.GetByOrderId(order.OId)).RsId);

			SaReSales unnamed = new SaReSales { ProjectId = project, ContractId = contract.CId, RsDate = DateTime.Today };
			// A change without a new salesperson fails with an InvalidOperationException, not the
			// ApplicationException that Refusal expects. Nothing is stored, so the contract keeps
			// a single change.
			Assert.Throws<InvalidOperationException>(() => service.Save(unnamed));
			Assert.Single(service.GetByContractId(contract.CId));
			SaReSales stale = service.GetByRsId(onOrder.RsId);
			service.Save(onOrder);
			// Delete checks the timestamp too, so the copy read before the second Save of onOrder
			// is refused.
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Delete(stale)));
			Assert.Equal("业务员变更不存在", Refusal(() => service.Delete(0)));
			Assert.Equal("业务员变更不存在", SaReSalesService.CanModify(null));

			onContract.State = (int)ReSalesState.审核中;
			// An 审核中 change cannot be saved. Once Update stores that state, it cannot be deleted
			// either.
			Assert.Equal("业务员变更状态已变，不能修改", Refusal(() => service.Save(onContract)));
			service.Update(onContract);
			Assert.Equal("业务员变更状态已变，不能删除", Refusal(() => service.Delete(onContract)));
			Assert.True(service.Delete(onOrder.RsId));
			Assert.Empty(service.GetByOrderId(order.OId));
		}
	}
}
