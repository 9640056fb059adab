using System;
using System.Data;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// The money jobs F1-F16: pay plans, payments, refunds, transfers, overdue charges, payment modes
	/// and other-charge types, run through the services on rows they store themselves.
	/// </summary>
	public class MoneyJobTests : DatabaseTest
	{
		private static readonly Random random = new Random();
		private readonly int project = random.Next(100000, 900000);

		#region F1-F3 pay plans

		[Fact]
		public void PayPlanIsBuiltFromAPayMode()
		{
			SaPeriod month = NewPeriod("30天", 30);
			SaPayMode mode = NewPayMode(
				new SaPayModeDtl { PmdName = "首付款", PmdType = (int)PayModeType.首付款, PmdPeriod = month.PId, PmdPayType = (int)PayModePayType.房款乘以, PmdPayCount = 0.3m },
				new SaPayModeDtl { PmdName = "按揭款", PmdType = (int)PayModeType.按揭款, PmdPeriod = 0, PmdPayType = (int)PayModePayType.余款 });
			DateTime signed = new DateTime(2024, 3, 1, 15, 0, 0);

			TList<SaPayPlan> plans = new TList<SaPayPlan>();
			SaPayPlanService.ComputeByPayMode(plans, mode.PmId, signed, 1000000m, 0m, 90m);

			Assert.Equal(2, plans.Count);
			Assert.Equal(new[] { "首付款", "按揭款" }, new[] { plans[0].PpPayMode, plans[1].PpPayMode });
			Assert.Equal(new[] { "1", "2" }, new[] { plans[0].PpItemName, plans[1].PpItemName });
			Assert.Equal(300000m, plans[0].PpPrice);
			Assert.Equal(700000m, plans[1].PpPrice);
			Assert.Equal(new DateTime(2024, 3, 31), plans[0].PpPrompt);
			Assert.Equal(signed, plans[1].PpPrompt);
		}


		[Fact]
		public void PayPlanLinesSumToThePriceWithEarnestAndRounding()
		{
			SaPeriod handover = NewPeriod("交房时", 365);
			SaPayMode mode = NewPayMode(
				new SaPayModeDtl { PmdName = "首付款", PmdType = (int)PayModeType.首付款, PmdPayType = (int)PayModePayType.房款乘以, PmdPayCount = 0.3m },
				new SaPayModeDtl { PmdName = "按揭款", PmdType = (int)PayModeType.按揭款, PmdPayType = (int)PayModePayType.房款乘以, PmdPayCount = 0.65m },
				new SaPayModeDtl { PmdName = "面积款", PmdType = (int)PayModeType.分期款, PmdPayType = (int)PayModePayType.面积乘以, PmdPayCount = 100m, PmdPeriod = handover.PId },
				new SaPayModeDtl { PmdName = "余款", PmdType = (int)PayModeType.分期款, PmdPayType = (int)PayModePayType.余款 });
			TList<SaPayPlan> plans = new TList<SaPayPlan>();
			plans.Add(new SaPayPlan());

			SaPayPlanService.ComputeByPayMode(plans, mode.PmId, new DateTime(2024, 3, 1), 1234567m, 20000m, 90m);

			Assert.Equal(5, plans.Count);
			Assert.Equal("定金", plans[0].PpPayMode);
			Assert.Equal(20000m, plans[0].PpPrice);
			Assert.Equal(352838.65m, plans[1].PpPrice); // 370370.10 - 20000 earnest + 2468.55 rounding of the 按揭 line
			Assert.Equal(800000m, plans[2].PpPrice);
			Assert.Equal(9000m, plans[3].PpPrice);
			decimal total = 0;
			foreach (SaPayPlan plan in plans) total += plan.PpPrice;
			Assert.Equal(1234567m, total);
			Assert.Equal(new DateTime(2025, 3, 1), plans[3].PpPrompt);
			Assert.Equal(new DateTime(2026, 1, 1), SaPayPlanService.GetPayPlanPrompt(new DateTime(2024, 3, 1), handover.PId, new DateTime(2026, 1, 1)));
		}

		[Fact]
		public void EarnestPlanLineIsPreparedAndNotSaved()
		{
			SaPayPlan fresh = SaPayPlanService.EditEarnestPayPlan(0, 20000m, new DateTime(2024, 3, 1));
			Assert.Equal(0, fresh.PpId);
			Assert.Equal(20000m, fresh.PpPrice);
			Assert.Equal(new DateTime(2024, 3, 1), fresh.PpPrompt);
			Assert.Equal("认购定金", fresh.PpPayMode);
			Assert.Equal("1", fresh.PpItemName);

			SaContract contract = NewContract();
			SaPayPlan stored = NewPlan(5000m, contract.CId, null);
			stored.PpPayMode = "认购定金";
			new SaPayPlanService().Save(stored);
			SaPayPlan edited = SaPayPlanService.EditEarnestPayPlan(contract.CId, 8000m, new DateTime(2024, 4, 1));
			Assert.Equal(stored.PpId, edited.PpId);
			Assert.Equal(8000m, edited.PpPrice);
			Assert.Equal(5000m, new SaPayPlanService().GetByPpId(stored.PpId).PpPrice);
		}

		[Fact]
		public void PlanLinesAreCheckedAndListed()
		{
			SaContract contract = NewContract();
			SaPayPlan free = NewPlan(1000m, contract.CId, null);
			SaPayPlan paid = NewPlan(2000m, contract.CId, null);
			SaPayPlan other = NewPlan(3000m, contract.CId, null);
			other.PpItemMarker = (int)PaymentDtlItemType.其他类款;
			new SaPayPlanService().Save(other);
			Receive(paid, 500m);
			paid = new SaPayPlanService().GetByPpId(paid.PpId);

			Assert.Equal("", SaPayPlanService.CanModify(free));
			Assert.Equal("", SaPayPlanService.CanDelete(free));
			Assert.Equal("付款计划不存在", SaPayPlanService.CanModify(null));
			Assert.Equal("付款计划不存在", SaPayPlanService.CanDelete(null));
			SaPayPlan stale = new SaPayPlanService().GetByPpId(free.PpId);
			new SaPayPlanService().Save(free);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, SaPayPlanService.CanModify(stale));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, SaPayPlanService.CanDelete(stale));
			Assert.Equal("该记录已被收款明细引用，不允许删除！", SaPayPlanService.CanDeleteList(new TList<SaPayPlan>(new[] { free, paid })));
			Assert.Equal("", SaPayPlanService.CanDeleteList(new TList<SaPayPlan>(new[] { free })));

			SaPayPlanService service = new SaPayPlanService();
			Assert.Equal(2, service.GetByItemMarker(contract.CId, (int)PaymentDtlItemType.房款).Count);
			Assert.Equal(3, service.GetByItemMarker(contract.CId, new[] { "0", "3" }).Count);
		}

		#endregion

		#region F4-F9 payments

		[Fact]
		public void MoneyIsReceivedAgainstAPlan()
		{
			SaOrders order = NewOrder();
			SaPayPlan plan = NewPlan(1000m, null, order.OId);
			Receive(plan, 800m);

			SaPayment second = NewPayment(PaymentType.收款);
			Exception ex = Assert.Throws<ApplicationException>(() => new SaPaymentService().Save(second, Lines(Line(plan, 300m))));
			Assert.Equal("收款金额不能超出计划收款金额", ex.Message);
			Assert.Equal(0, second.PId);
			Assert.Equal(800m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);

			TList<SaPaymentDtl> lines = Lines(Line(plan, 200m), Line(plan, 0m));
			new SaPaymentService().Save(second, lines);
			Assert.Equal(1000m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);
			Assert.Equal(1000m, new SaOrdersService().GetByOId(order.OId).OPayEarnest);
			TList<SaPaymentDtl> stored = new SaPaymentDtlService().GetByPaymentId(second.PId);
			Assert.Single(stored);
			Assert.Equal(200m, stored[0].PdAmount);
		}


		[Fact]
		public void ReceiptsRefundsAndPlanLimitsAreRefused()
		{
			SaContract contract = NewContract();
			SaPayPlan plan = NewPlan(1000m, contract.CId, null);
			SaPayPlan refundPlan = NewPlan(-600m, contract.CId, null);
			SaPaymentService service = new SaPaymentService();
			SaPayment receipt = Receive(plan, 700m);

			Assert.Equal("收款不存在", SaPaymentService.CanModify(null));
			SaPayment stale = service.GetByPId(receipt.PId);
			service.Save(service.GetByPId(receipt.PId));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale, Lines())));
			SaPayment approved = NewPayment(PaymentType.收款);
			approved.State = (int)CheckState.已审;
			Assert.Equal("收款状态已变，不能修改", Refusal(() => service.Save(approved, Lines(Line(plan, 10m)))));

			SaPayment refund = NewPayment(PaymentType.退款);
			Assert.Equal("退款金额不能超出已收金额", Refusal(() => service.Save(refund, Lines(Line(plan, 800m)))));
			Assert.Equal("退款计划不能做收款", Refusal(() => service.Save(NewPayment(PaymentType.收款), Lines(Line(refundPlan, 100m)))));
			Assert.Equal("退款金额不能超出计划退款金额", Refusal(() => service.Save(NewPayment(PaymentType.退款), Lines(Line(refundPlan, 700m)))));
			Assert.Equal("收款计划不存在，不能收/退款", Refusal(() => service.Save(NewPayment(PaymentType.收款), Lines(new SaPaymentDtl { PayPlanId = -1, PdAmount = 1m }))));

			refund = NewPayment(PaymentType.退款);
			refund.PAmount = 300m;
			TList<SaPaymentDtl> refundLines = Lines(Line(plan, 300m));
			service.Save(refund, refundLines);
			Assert.Equal(-300m, refund.PAmount);
			Assert.Equal(-300m, refundLines[0].PdAmount);
			Assert.Equal((int)DCType.贷, refundLines[0].PdDcType);
			Assert.Equal(400m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);

			receipt = service.GetByPId(receipt.PId);
			TList<SaPaymentDtl> lowered = new SaPaymentDtlService().GetByPaymentId(receipt.PId);
			lowered[0].PdAmount = 200m;
			Assert.Equal("已发生后续退款，收款金额不能低于已退金额", Refusal(() => service.Save(receipt, lowered)));

			SaPayPlan closed = NewPlan(100m, contract.CId, null);
			closed.State = 1;
			new SaPayPlanService().Save(closed);
			Assert.Equal("收款计划状态已变，不能收/退款", Refusal(() => Receive(closed, 50m)));
		}

		[Fact]
		public void MoneyIsTransferredOutOfAReceipt()
		{
			SaOrders order = NewOrder();
			SaContract contract = NewContract();
			SaPayPlan deposit = NewPlan(1000m, null, order.OId);
			SaPayPlan target = NewPlan(5000m, contract.CId, null);
			SaPayment receipt = Receive(deposit, 1000m);
			SaPaymentDtl source = new SaPaymentDtlService().GetByPaymentId(receipt.PId)[0];
			SaPaymentService service = new SaPaymentService();

			Assert.Equal("转出金额(1200)不能超出余额(1000.0000)", Refusal(() => service.Save(NewPayment(PaymentType.转款), Lines(Out(source, 1200m), Line(target, 1200m)))));
			SaPayment transfer = service.Save(NewPayment(PaymentType.转款), Lines(Out(source, 400m), Line(target, 400m)));

			Assert.Equal(600m, SaPaymentService.GetZhuanRemainAmountByShou(source.PdId));
			Assert.Equal(400m, new SaPayPlanService().GetByPpId(target.PpId).PpPayedAmount);
			Assert.Equal(1000m, new SaPayPlanService().GetByPpId(deposit.PpId).PpPayedAmount);
			TList<SaPaymentDtl> stored = new SaPaymentDtlService().GetByPaymentId(transfer.PId);
			Assert.Equal(2, stored.Count);

			receipt = service.GetByPId(receipt.PId);
			TList<SaPaymentDtl> lines = new SaPaymentDtlService().GetByPaymentId(receipt.PId);
			lines[0].PdAmount = 300m;
			Assert.Equal("已发生后续转款，收款金额(300)不能低于已转金额(400.0000)", Refusal(() => service.Save(receipt, lines)));
			lines.RemoveAt(0);
			Assert.Equal("已发生后续转款，不能删除收款明细", Refusal(() => service.Save(receipt, lines)));
		}

		#endregion

		#region helpers

		private SaContract NewContract()
		{
			SaContract contract = new SaContract { ProjectId = project, CContractType = 1, CCode = "HT" + random.Next() };
			new SaContractService().Insert(contract);
			return contract;
		}

		private SaOrders NewOrder()
		{
			SaOrders order = new SaOrders { ProjectId = project, OCode = "YD" + random.Next(), OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today };
			new SaOrdersService().Insert(order);
			return order;
		}

		private static SaPayPlan NewPlan(decimal price, int? contractId, int? ordersId)
		{
			SaPayPlan plan = new SaPayPlan { ContractId = contractId, OrdersId = ordersId, PpPayMode = "首付款", PpItemName = "1", PpPrice = price, PpPrompt = DateTime.Today };
			new SaPayPlanService().Insert(plan);
			return plan;
		}

		private SaPayment NewPayment(PaymentType type)
		{
			return new SaPayment { ProjectId = project, PDate = DateTime.Today, PPaymentType = (int)type, POperatorId = 1, State = (int)CheckState.待审 };
		}

		private static SaPaymentDtl Line(SaPayPlan plan, decimal amount)
		{
			return new SaPaymentDtl { PayPlanId = plan.PpId, ContractId = plan.ContractId, OrdersId = plan.OrdersId, PdAmount = amount, PdCash = amount, PdPayType = "0" };
		}

		private static TList<SaPaymentDtl> Lines(params SaPaymentDtl[] lines)
		{
			return new TList<SaPaymentDtl>(lines);
		}

		private static SaPaymentDtl Out(SaPaymentDtl source, decimal amount)
		{
			return new SaPaymentDtl { PdZhuanPaymentDtlId = source.PdId, OrdersId = source.OrdersId, PdAmount = -amount, PdCash = -amount, PdPayType = ((int)PaymentType.转款).ToString() };
		}

		private static string Refusal(Action job)
		{
			return Assert.Throws<ApplicationException>(job).Message;
		}

		private static string Refusal<T>(Func<T> job)
		{
			return Assert.Throws<ApplicationException>(() => job()).Message;
		}

		private SaPayment Receive(SaPayPlan plan, decimal amount)
		{
			return new SaPaymentService().Save(NewPayment(PaymentType.收款), Lines(Line(plan, amount)));
		}

		private static SaPeriod NewPeriod(string name, int days)
		{
			SaPeriod period = new SaPeriod { PName = name, PPeriod = days };
			new SaPeriodService().Insert(period);
			return period;
		}

		private SaPayMode NewPayMode(params SaPayModeDtl[] lines)
		{
			SaPayMode mode = new SaPayMode { ProjectId = project, PmName = "方式" + random.Next() };
			new SaPayModeService().Save(mode, new TList<SaPayModeDtl>(lines));
			return mode;
		}

		#endregion
	}
}
