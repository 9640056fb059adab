/*
 * Stores a small set of linked records under a random project number through the table services,
 * then reads them back through the VSaPaymentDtl view service. The clients, room, contracts,
 * order, plan and charge type are inserted before the payments and details, because each Insert
 * fills the generated key that the later records point at. The three view rows are then checked
 * column by column, across two pages in descending order, and under an extra payment-type term.
 */
using System;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// The view VSaPaymentDtl joins each payment detail to its payment, client, room, contract or
	/// order and plan or other-charge type: its service returns those rows for records stored
	/// through the table services.
	/// </summary>
	public class PaymentViewTests : DatabaseTest
	{
		[Fact]
		public void PaymentDetailViewJoinsWhatItsDetailsPointAt()
		{
			// Every view query below filters on this random ProjectId, so rows from other runs
			// that share the database stay out of the counts.
			int project = new Random().Next(100000, 900000);
			DateTime paid = new DateTime(2024, 3, 1, 10, 30, 0);

			// One client of each type: the view's ClientName is expected from the personal table
			// for one and from the firm table for the other.
			SaClient person = new SaClient { CClientType = (int)ClientType.个人客户, CUserName = "u", CDate = DateTime.Now };
			SaClient company = new SaClient { CClientType = (int)ClientType.单位客户, CUserName = "u", CDate = DateTime.Now };
			new SaClientService().Insert(person);
			new SaClientService().Insert(company);
			new SaClientPersonalService().Insert(new SaClientPersonal { CpClientId = person.CId, CpClientName = "李四" });
			new SaClientFirmService().Insert(new SaClientFirm { CfClientId = company.CId, CfClientName = "远大公司" });

			SaRoom room = new SaRoom { ProjectId = project, RFullName = "1号楼-101", RName = "101" };
			new SaRoomService().Insert(room);
			SaContract contract = new SaContract { ProjectId = project, RoomsId = room.RId, ClientId = person.CId, CContractType = (int)ContractType.合同, CCode = "HT-001", COrderCode = "RG-001" };
			SaContract subscription = new SaContract { ProjectId = project, RoomsId = room.RId, ClientId = person.CId, CContractType = (int)ContractType.认购, CCode = "", COrderCode = "RG-002" };
			new SaContractService().Insert(contract);
			new SaContractService().Insert(subscription);
			SaOrders order = new SaOrders { ProjectId = project, RoomId = room.RId, ClientId = company.CId, OCode = "YD-001" };
			new SaOrdersService().Insert(order);
			SaPayPlan plan = new SaPayPlan { ContractId = contract.CId, PpPayMode = "首付款", PpItemName = "1", PpPrice = 100000m };
			new SaPayPlanService().Insert(plan);
			SaHelpPayType charge = new SaHelpPayType { ProjectId = project, HptName = "契税" };
			new SaHelpPayTypeService().Insert(charge);

			SaPaymentService payments = new SaPaymentService();
			// The refund differs from the receipt in date, type, state and operator, so the third
			// row's assertions show that each detail takes these columns from its own payment.
			SaPayment receipt = new SaPayment { ProjectId = project, PDate = paid, PPaymentType = (int)PaymentType.收款, ClientId = person.CId, POperatorId = 7, State = (int)CheckState.已审 };
			SaPayment refund = new SaPayment { ProjectId = project, PDate = paid.AddDays(1), PPaymentType = (int)PaymentType.退款, ClientId = person.CId, POperatorId = 8, State = (int)CheckState.待审 };
			payments.Insert(receipt);
			payments.Insert(refund);

			SaPaymentDtlService details = new SaPaymentDtlService();
			SaPaymentDtl onPlan = new SaPaymentDtl { PaymentId = receipt.PId, ClientId = person.CId, RoomId = room.RId, ContractId = contract.CId, PayPlanId = plan.PpId, PdAmount = 50000m, PdCash = 50000m, PdItemType = (int)PaymentDtlItemType.房款, PdBillNo = "B1" };
			SaPaymentDtl onCharge = new SaPaymentDtl { PaymentId = receipt.PId, ClientId = company.CId, OrdersId = order.OId, HelpPayTypeId = charge.HptId, PdAmount = 300m, PdCash = 300m, PdItemType = (int)PaymentDtlItemType.其他类款, PdBillNo = "B2" };
			SaPaymentDtl returned = new SaPaymentDtl { PaymentId = refund.PId, ClientId = person.CId, RoomId = room.RId, ContractId = subscription.CId, PayPlanId = plan.PpId, PdAmount = -2000m, PdCash = -2000m, PdDcType = (int)DCType.贷, PdBillNo = "B3" };
			details.Insert(onPlan);
			details.Insert(onCharge);
			details.Insert(returned);

			VSaPaymentDtlService view = new VSaPaymentDtlService();
			string where = "ProjectId = " + project;
			// The index checks below expect PdId to grow in insertion order, giving onPlan,
			// onCharge, returned.
			VList<VSaPaymentDtl> rows = view.Get(where, "PdId");
			Assert.Equal(3, rows.Count);

			VSaPaymentDtl first = rows[0];
			Assert.Equal(onPlan.PdId, first.PdId);
			Assert.Equal(receipt.PId, first.PaymentId);
			Assert.Equal(50000m, first.PdAmount);
			Assert.Equal("B1", first.PdBillNo);
			Assert.Equal(onPlan.TimeStamp, first.TimeStamp);
			Assert.Equal(project, first.ProjectId);
			Assert.Equal(paid, first.PDate);
			Assert.Equal((int)PaymentType.收款, first.PPaymentType);
			Assert.Equal((int)CheckState.已审, first.State);
			Assert.Equal(7, first.POperatorId);
			Assert.Equal(person.CId, first.ClientId);
			Assert.Equal("李四", first.ClientName);
			Assert.Equal(room.RId, first.RoomId);
			Assert.Equal("1号楼-101", first.RFullName);
			Assert.Equal("101", first.RName);
			Assert.Equal("HT-001", first.CContractCode);
			Assert.Equal(plan.PpId, first.PayPlanId);
			// The item name comes from the plan's PpPayMode, not from its PpItemName.
			Assert.Equal("首付款", first.PdItemName);

			VSaPaymentDtl second = rows[1];
			Assert.Equal(onCharge.PdId, second.PdId);
			Assert.Equal("远大公司", second.ClientName);
			// This detail has no RoomId, so the room columns are null; its code is the order's
			// OCode and its item name the charge type's HptName.
			Assert.Null(second.RFullName);
			Assert.Equal("YD-001", second.CContractCode);
			Assert.Equal(charge.HptId, second.HelpPayTypeId);
			Assert.Equal("契税", second.PdItemName);
			Assert.Equal((int)PaymentDtlItemType.其他类款, second.PdItemType);

			VSaPaymentDtl third = rows[2];
			Assert.Equal(returned.PdId, third.PdId);
			Assert.Equal(refund.PId, third.PaymentId);
			Assert.Equal(-2000m, third.PdAmount);
			Assert.Equal((int)DCType.贷, third.PdDcType);
			Assert.Equal((int)PaymentType.退款, third.PPaymentType);
			Assert.Equal((int)CheckState.待审, third.State);
			Assert.Equal(8, third.POperatorId);
			// For the subscription-type contract, whose CCode is empty, the code shown is its
			// COrderCode.
			Assert.Equal("RG-002", third.CContractCode);
			Assert.Equal("首付款", third.PdItemName);

			int total;
			// Page 0 of size 2 in descending PdId holds returned and onCharge; total counts all
			// three matches, and page 1 holds onPlan alone.
			VList<VSaPaymentDtl> page = view.GetPaged(where, "PdId desc", 0, 2, out total);
			Assert.Equal(3, total);
			Assert.Equal(2, page.Count);
			Assert.Equal(returned.PdId, page[0].PdId);
			Assert.Equal(onCharge.PdId, page[1].PdId);
			page = view.GetPaged(where, "PdId desc", 1, 2, out total);
			Assert.Equal(3, total);
			Assert.Single(page);
			Assert.Equal(onPlan.PdId, page[0].PdId);
			Assert.Equal("HT-001", page[0].CContractCode);

			// A null order is accepted, and the term on the joined payment's type leaves only the
			// refund's detail.
			page = view.GetPaged(where + " and PPaymentType = " + (int)PaymentType.退款, null, 0, 10, out total);
			Assert.Equal(1, total);
			Assert.Equal(returned.PdId, page[0].PdId);
		}
	}
}
