using System;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// Clients and sales documents (jobs C1-C5, I1-I3, O1-O5, K1-K5, CH1-CH4), run from their
	/// starts on rows stored through the services.
	/// </summary>
	public class SalesJobTests : DatabaseTest
	{
		private static readonly Random random = new Random();
		private static readonly int project = random.Next(100000, 900000);

		private static int Person(string name)
		{
			SaClient client = new SaClient { CClientType = (int)ClientType.个人客户, CUserName = "u", CDate = DateTime.Today };
			new SaClientService().Insert(client);
			new SaClientPersonalService().Insert(new SaClientPersonal
			{
				CpClientId = client.CId, CpClientName = name, CpPhone = "139", CpCredentialsType = "身份证",
				CpCredentialsId = "110101", CpAddress = "北京路1号", CpPost = "100000"
			});
			return client.CId;
		}

		private static SaRoom Room()
		{
			SaRoom room = new SaRoom
			{
				ProjectId = project, RFullName = "1号楼-101", RName = "101", RState = (int)RoomSaleState.待售,
				RSaleArea = 100m, RBuildingArea = 110m, RInnerArea = 90m, RSaleType = 1,
				RListPrice = 9000m, RListTotalPrice = 900000m, RBasePrice = 8000m, RBaseTotalPrice = 800000m
			};
			new SaRoomService().Insert(room);
			return room;
		}

		private static int RoomState(int roomId)
		{
			return new SaRoomService().GetByRId(roomId).RState;
		}

		private static string Refusal(Action action)
		{
			return Assert.Throws<ApplicationException>(action).Message;
		}

		[Fact]
		public void DocumentClientRowsComeFromTheClientMaster()
		{
			SaContractClientService service = new SaContractClientService();
			int zhang = Person("张三");
			int li = Person("李四");
			SaClient firm = new SaClient { CClientType = (int)ClientType.单位客户, CUserName = "u", CDate = DateTime.Today };
			new SaClientService().Insert(firm);
			new SaClientFirmService().Insert(new SaClientFirm { CfClientId = firm.CId, CfClientName = "远大公司", CfFirstAddress = "深南大道2号", CfPhone = "0755", CfPost = "518000" });

			SaContractClient row = service.GetContractClientInfo(zhang);
			Assert.Equal(0, row.CcId);
			Assert.Equal(zhang, row.ClientId);
			Assert.Equal("张三", row.CcName);
			Assert.Equal("110101", row.CcCredentialsId);
			Assert.Equal("身份证", row.CcCredentialsType);
			SaContractClient company = service.GetContractClientInfo(firm.CId);
			Assert.Equal("远大公司", company.CcName);
			Assert.Equal("深南大道2号", company.CcAddress);
			Assert.Null(company.CcCredentialsId);
			Assert.Null(service.GetContractClientInfo(0));

			int contract = random.Next(1000000, 9000000);
			SaContractClient second = service.GetContractClientInfo(li);
			row.ContractId = second.ContractId = contract;
			second.CIsPrimaryClient = 1;
			company.OrdersId = contract;
			service.Save(new TList<SaContractClient> { second, row, company });

			Assert.Equal("张三, 李四", SaContractClientService.GetContractClientName(contract));
			Assert.Equal("李四", SaContractClientService.GetConBenfitClientName(contract));
			Assert.Equal(row.CcId, SaContractClientService.GetContractClient(contract, true)[0].CcId);
			Assert.Equal(second.CcId, SaContractClientService.GetByContractIdClientId(contract, li).CcId);
			Assert.Null(SaContractClientService.GetByContractIdClientId(contract, firm.CId));
			Assert.Equal(company.CcId, SaContractClientService.GetByOrdersIdClientId(contract, firm.CId).CcId);
			Assert.Equal(company.CcId, service.GetOrderClient(contract, true)[0].CcId);
			Assert.Empty(service.GetOrderClient(contract, false));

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
			int order = random.Next(1000000, 9000000);
			SaContractClient row = service.GetContractClientInfo(zhang);
			row.OrdersId = order;
			service.Save(row);
			Assert.Equal("", SaContractClientService.CanDelete(row));
			Assert.Equal("", SaContractClientService.CanModify(row));
			Assert.Equal("单据客户不存在", SaContractClientService.CanDelete(null));
			Assert.Equal("单据客户不存在", SaContractClientService.CanModify(null));

			SaPayment payment = new SaPayment { ProjectId = project, ClientId = zhang, BillDate = DateTime.Today };
			new SaPaymentService().Insert(payment);
			new SaPaymentDtlService().Insert(new SaPaymentDtl { PaymentId = payment.PId, ClientId = zhang, OrdersId = order, PdAmount = 10000m });
			Assert.Equal("客户收过款，不能从单据中移除", SaContractClientService.CanDelete(row));
			SaContractClient stale = service.GetByCcId(row.CcId);
			service.Update(row);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, SaContractClientService.CanDelete(stale));

			SaContractClient gone = service.GetContractClientInfo(zhang);
			gone.ClientId = 0;
			gone.OrdersId = order + 1;
			Assert.Equal("客户已不存在！", Refusal(() => service.Save(gone)));
			SaContractClient fine = service.GetContractClientInfo(zhang);
			fine.OrdersId = order + 1;
			Assert.Equal("客户已不存在！", Refusal(() => service.Save(new TList<SaContractClient> { fine, gone })));
			Assert.Empty(service.GetByOrdersId(order + 1));
		}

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
			Assert.Equal((int)RoomSaleState.排号, RoomState(room.RId));
			second.IRemark = "改";
			service.Save(second);
			Assert.Equal("改", service.GetByIId(second.IId).IRemark);

			first.State = (int)IntentState.已审;
			service.Update(first);
			SaIntent returned = service.Return(first);
			Assert.Equal((int)IntentState.已退, service.GetByIId(first.IId).State);
			Assert.Equal(1, service.GetByIId(second.IId).INumber);
			Assert.Equal(2, service.GetByIId(third.IId).INumber);
			Assert.Equal((int)RoomSaleState.排号, RoomState(room.RId));

			Assert.True(service.Delete(returned.IId));
			Assert.Null(service.GetByIId(first.IId));
			Assert.Equal((int)RoomSaleState.排号, RoomState(room.RId));
			third = service.GetByIId(third.IId);
			third.State = (int)IntentState.作废;
			service.Update(third);
			second = service.GetByIId(second.IId);
			second.State = (int)IntentState.已审;
			service.Update(second);
			service.Return(second);
			Assert.Equal((int)RoomSaleState.待售, RoomState(room.RId));
		}

		[Fact]
		public void IntentsRefuseWhatTheirStateForbids()
		{
			SaIntentService service = new SaIntentService();
			SaRoom room = Room();
			SaIntent intent = Intent(room, 1);
			Assert.Equal("排号状态已变，不能删除", Refusal(() => service.Delete(intent)));
			Assert.Equal("排号状态已变，不能退单", Refusal(() => service.Return(intent)));
			Assert.Equal("排号不存在", Refusal(() => service.Delete(0)));
			Assert.Equal("排号不存在", SaIntentService.CanReturn(null));
			Assert.Equal("排号不存在", SaIntentService.CanModify(null));
			SaIntent stale = service.GetByIId(intent.IId);
			service.Save(intent);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale)));
			intent.State = (int)IntentState.已审;
			Assert.Equal("排号状态已变，不能修改", Refusal(() => service.Save(intent)));

			SaIntent nowhere = new SaIntent { ClientId = intent.ClientId, RoomId = 0, ProjectId = project, INumber = 1, State = (int)IntentState.待审 };
			Assert.Equal("房源不存在", Refusal(() => service.Save(nowhere)));
			Assert.Empty(service.GetByRoomId(0));
		}

		private static SaOrders Order(SaRoom room)
		{
			SaOrders order = new SaOrders { ClientId = Person("预订客户"), RoomId = room.RId, ProjectId = project, OCode = "YD-" + room.RId, State = (int)OrdersState.待审, OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today.AddDays(7), OEarnest = 20000m };
			return new SaOrdersService().Save(order, room);
		}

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
			Assert.Equal("订单状态已变，请检查！", Refusal(() => service.Return(order)));
			Assert.Equal("预订不存在，请检查！", SaOrdersService.CanReturn(null));
			Assert.Equal("预订不存在", Refusal(() => service.Delete(0)));
			SetState(order, OrdersState.已审);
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
			SaRoomService.UpdateRoomState(room.RId, (int)RoomSaleState.预订);
			SaReClient change = new SaReClient { ProjectId = project, OrderId = order.OId, State = (int)ReClientState.审核中, RcOldClientId = order.ClientId, RcNewClientId = Person("新客户"), RcDate = DateTime.Today };
			new SaReClientService().Insert(change);
			Assert.Equal("存在待审核或者审核中的客户变更，不能退单", Refusal(() => service.Return(order)));
			Assert.Equal("存在待审核或者审核中的客户变更，不能弃审", SaOrdersService.CanCancel(order));
			change.State = (int)ReClientState.已审;
			new SaReClientService().Update(change);
			Assert.Equal("", SaOrdersService.CanCancel(order));

			order.OReturnDate = DateTime.Today;
			service.Return(order);
			Assert.Equal((int)RoomSaleState.待售, RoomState(room.RId));
			Assert.Equal(DateTime.Today, service.GetByOId(order.OId).OReturnDate);
			Assert.Equal((int)OrdersState.已退, service.GetByOId(order.OId).State);
			SaRoomService.UpdateRoomState(room.RId, (int)RoomSaleState.排号);
			SaRoomService.UpdateRoomState(room.RId);
			Assert.Equal((int)RoomSaleState.待售, RoomState(room.RId));
		}

		[Fact]
		public void DeletingAReservationTakesItsPlansPaymentsAndChangesWithIt()
		{
			SaOrdersService service = new SaOrdersService();
			SaRoom room = Room();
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
			SaReClient change = new SaReClient { ProjectId = project, OrderId = order.OId, State = 0, RcDate = DateTime.Today };
			new SaReClientService().Insert(change);
			SaReSales resales = new SaReSales { ProjectId = project, OrderId = order.OId, State = 0, RsDate = DateTime.Today };
			new SaReSalesService().Insert(resales);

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
			Assert.Equal("预订状态已变，不能变更客户", SaOrdersService.CanReClient(order));
			Assert.Equal("", SaOrdersService.CanReSales(order));
			Assert.Equal("", SaOrdersService.isShowReturn(order));
			SetState(order, OrdersState.已退);
			Assert.Equal("预订状态已变，不能变更业务员", SaOrdersService.CanReSales(order));
			SetState(order, OrdersState.作废);
			Assert.Equal("预订已作废，不能变更业务员", SaOrdersService.CanReSales(order));
			Assert.Equal("预订不存在", SaOrdersService.CanReSales(null));
			Assert.Equal("预订不存在", SaOrdersService.CanReClient(null));
			Assert.Equal("预订不存在", SaOrdersService.CanCancel(null));
			Assert.Equal("预订不存在，请检查！", SaOrdersService.isShowReturn(null));

			SetState(order, OrdersState.已审);
			Assert.Equal("", SaOrdersService.CanReClient(order));
			SaReClient change = new SaReClient { ProjectId = project, OrderId = order.OId, State = (int)ReClientState.待审, RcDate = DateTime.Today };
			new SaReClientService().Insert(change);
			Assert.Equal("已存在进行中的客户变更！", SaOrdersService.CanReClient(order));
			SaSaleReturn application = new SaSaleReturn { OrderId = order.OId, SrReturnDate = DateTime.Today, State = (int)CheckState.待审 };
			new SaSaleReturnService().Insert(application);
			Assert.Equal("该单据已申请退房！", SaOrdersService.isShowReturn(order));
			application.State = (int)CheckState.作废;
			new SaSaleReturnService().Update(application);
			Assert.Equal("", SaOrdersService.isShowReturn(order));
		}
	}
}
