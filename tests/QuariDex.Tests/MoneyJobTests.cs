/*
 * Runs the sale money services against a database, on rows each test creates through the helpers
 * at the bottom: contracts, orders, pay plans, payment modes and overdue formulas. Each test
 * drives SaPayPlanService, SaPaymentService, SaCarryOverService or the mode and charge services,
 * then checks the returned values and rows read back from storage. A refusal arrives as an
 * ApplicationException, and Refusal compares its message text. A payment is saved as 待审 with its
 * detail lines, voided by BlankOut plus the 作废 state, and can be deleted only after that. Plans
 * are reloaded after each step because saving or voiding a payment changes their PpPayedAmount.
 */
using System;
using System.Data;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// The money jobs: pay plans, payments, refunds, transfers, overdue charges, payment modes
	/// and other-charge types, run through the services on rows they store themselves.
	/// </summary>
	public class MoneyJobTests : DatabaseTest
	{
		/// <summary>
		/// Shared by every test instance; it draws the project numbers and the random suffixes that
		/// give contract, order and mode codes distinct values.
		/// </summary>
		private static readonly Random random = new Random();
		/// <summary>
		/// xUnit creates a new class instance for each test, so each test gets its own project
		/// number between 100000 and 899999. Its rows are tagged with that number, and it is the
		/// project passed to getCarryOverList.
		/// </summary>
		private readonly int project = random.Next(100000, 900000);

		#region Pay plans

		[Fact]
		public void PayPlanIsBuiltFromAPayMode()
		{
			SaPeriod month = NewPeriod("30天", 30);
			SaPayMode mode = NewPayMode(
				new SaPayModeDtl { PmdName = "首付款", PmdType = (int)PayModeType.首付款, PmdPeriod = month.PId, PmdPayType = (int)PayModePayType.房款乘以, PmdPayCount = 0.3m },
				new SaPayModeDtl { PmdName = "按揭款", PmdType = (int)PayModeType.按揭款, PmdPeriod = 0, PmdPayType = (int)PayModePayType.余款 });
			DateTime signed = new DateTime(2024, 3, 1, 15, 0, 0);

			TList<SaPayPlan> plans = new TList<SaPayPlan>();
			// The arguments after the signing date are the total price, the earnest and the area.
			// The list is filled in place. With earnest 0 no 定金 line appears, so the two mode
			// lines become items 1 and 2.
			SaPayPlanService.ComputeByPayMode(plans, mode.PmId, signed, 1000000m, 0m, 90m);

			Assert.Equal(2, plans.Count);
			Assert.Equal(new[] { "首付款", "按揭款" }, new[] { plans[0].PpPayMode, plans[1].PpPayMode });
			Assert.Equal(new[] { "1", "2" }, new[] { plans[0].PpItemName, plans[1].PpItemName });
			// 0.3 × 1000000 = 300000. The 余款 line takes what is left: 1000000 − 300000 = 700000.
			Assert.Equal(300000m, plans[0].PpPrice);
			Assert.Equal(700000m, plans[1].PpPrice);
			// Adding the 30-day period to 2024-03-01 15:00 gives 2024-03-31 at midnight, so the
			// time of day is dropped. The line with period 0 keeps the signing moment unchanged,
			// 15:00 included.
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
			// The list already holds one blank entry. After the call it holds five lines: 定金
			// first, then the four mode lines.
			plans.Add(new SaPayPlan());

			SaPayPlanService.ComputeByPayMode(plans, mode.PmId, new DateTime(2024, 3, 1), 1234567m, 20000m, 90m);

			Assert.Equal(5, plans.Count);
			Assert.Equal("定金", plans[0].PpPayMode);
			Assert.Equal(20000m, plans[0].PpPrice);
			Assert.Equal(352838.65m, plans[1].PpPrice); // 370370.10 - 20000 earnest + 2468.55 rounding of the 按揭 line
			// 0.65 × 1234567 = 802468.55, which is cut to 800000. The 2468.55 difference moves
			// onto the 首付款 line above.
			Assert.Equal(800000m, plans[2].PpPrice);
			// The 面积乘以 line is 100 per unit of area: 100 × 90 = 9000.
			Assert.Equal(9000m, plans[3].PpPrice);
			// The 余款 line is not asserted on its own. It takes 1234567 − 20000 − 352838.65 −
			// 800000 − 9000 = 52728.35, which is why the sum comes out exact.
			decimal total = 0;
			foreach (SaPayPlan plan in plans) total += plan.PpPrice;
			Assert.Equal(1234567m, total);
			// A 365-day period from 2024-03-01 passes through the 28-day February of 2025 and
			// lands on 2025-03-01.
			Assert.Equal(new DateTime(2025, 3, 1), plans[3].PpPrompt);
			// Given a third date, GetPayPlanPrompt returns that date here, not the signing date
			// plus 365 days.
			Assert.Equal(new DateTime(2026, 1, 1), SaPayPlanService.GetPayPlanPrompt(new DateTime(2024, 3, 1), handover.PId, new DateTime(2026, 1, 1)));
		}

		[Fact]
		public void EarnestPlanLineIsPreparedAndNotSaved()
		{
			// With contract id 0 the earnest line is built fresh: id 0, the given price and date,
			// mode 认购定金 and item "1".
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
			// When the contract already has a 认购定金 line, that stored line comes back with the new
			// price set in memory only. The reload below still reads 5000, so storing the change
			// is left to the caller.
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
			// Marking this line 其他类款 keeps it out of the 房款 listing below. The string overload
			// with "0" and "3" still returns it.
			other.PpItemMarker = (int)PaymentDtlItemType.其他类款;
			new SaPayPlanService().Save(other);
			// A receipt of 500 gives this plan a payment detail that refers to it. The plan is
			// reloaded so its timestamp matches storage.
			Receive(paid, 500m);
			paid = new SaPayPlanService().GetByPpId(paid.PpId);

			// An empty string means the action is allowed; any other value is the refusal text.
			Assert.Equal("", SaPayPlanService.CanModify(free));
			Assert.Equal("", SaPayPlanService.CanDelete(free));
			Assert.Equal("付款计划不存在", SaPayPlanService.CanModify(null));
			Assert.Equal("付款计划不存在", SaPayPlanService.CanDelete(null));
			// stale is read before the save below changes the stored timestamp, so both checks
			// reject it with the timestamp message.
			SaPayPlan stale = new SaPayPlanService().GetByPpId(free.PpId);
			new SaPayPlanService().Save(free);
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, SaPayPlanService.CanModify(stale));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, SaPayPlanService.CanDelete(stale));
			// A single referenced line is enough to refuse the whole list.
			Assert.Equal("该记录已被收款明细引用，不允许删除！", SaPayPlanService.CanDeleteList(new TList<SaPayPlan>(new[] { free, paid })));
			Assert.Equal("", SaPayPlanService.CanDeleteList(new TList<SaPayPlan>(new[] { free })));

			SaPayPlanService service = new SaPayPlanService();
			Assert.Equal(2, service.GetByItemMarker(contract.CId, (int)PaymentDtlItemType.房款).Count);
			Assert.Equal(3, service.GetByItemMarker(contract.CId, new[] { "0", "3" }).Count);
		}

		#endregion

		#region Payments

		[Fact]
		public void MoneyIsReceivedAgainstAPlan()
		{
			SaOrders order = NewOrder();
			SaPayPlan plan = NewPlan(1000m, null, order.OId);
			Receive(plan, 800m);

			SaPayment second = NewPayment(PaymentType.收款);
			// A second receipt of 300 would take the plan to 1100 of 1000. It is refused before
			// anything is written: the payment keeps PId 0 and the plan still shows 800.
			Exception ex = Assert.Throws<ApplicationException>(() => new SaPaymentService().Save(second, Lines(Line(plan, 300m))));
			Assert.Equal("收款金额不能超出计划收款金额", ex.Message);
			Assert.Equal(0, second.PId);
			Assert.Equal(800m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);

			// 200 brings the plan exactly to 1000. The zero line is not stored, so the payment
			// ends up with one detail.
			TList<SaPaymentDtl> lines = Lines(Line(plan, 200m), Line(plan, 0m));
			new SaPaymentService().Save(second, lines);
			Assert.Equal(1000m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);
			// Receipts on an order's plan also add up into that order's OPayEarnest.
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
			// A negative price makes this a refund plan. The checks below refuse receipts on it
			// and cap refunds at 600.
			SaPayPlan refundPlan = NewPlan(-600m, contract.CId, null);
			SaPaymentService service = new SaPaymentService();
			SaPayment receipt = Receive(plan, 700m);

			Assert.Equal("收款不存在", SaPaymentService.CanModify(null));
			// stale is read before the re-save, so saving it afterwards fails the timestamp check.
			SaPayment stale = service.GetByPId(receipt.PId);
			service.Save(service.GetByPId(receipt.PId));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale, Lines())));
			SaPayment approved = NewPayment(PaymentType.收款);
			// A payment that arrives already 已审 is refused as well.
			approved.State = (int)CheckState.已审;
			Assert.Equal("收款状态已变，不能修改", Refusal(() => service.Save(approved, Lines(Line(plan, 10m)))));

			SaPayment refund = NewPayment(PaymentType.退款);
			// Refunding 800 on a plan that has received 700 is refused.
			Assert.Equal("退款金额不能超出已收金额", Refusal(() => service.Save(refund, Lines(Line(plan, 800m)))));
			Assert.Equal("退款计划不能做收款", Refusal(() => service.Save(NewPayment(PaymentType.收款), Lines(Line(refundPlan, 100m)))));
			Assert.Equal("退款金额不能超出计划退款金额", Refusal(() => service.Save(NewPayment(PaymentType.退款), Lines(Line(refundPlan, 700m)))));
			Assert.Equal("收款计划不存在，不能收/退款", Refusal(() => service.Save(NewPayment(PaymentType.收款), Lines(new SaPaymentDtl { PayPlanId = -1, PdAmount = 1m }))));

			refund = NewPayment(PaymentType.退款);
			// The refund is given positive amounts and comes back signed. The payment and its line
			// both become −300, the line is marked 贷, and the plan's paid amount falls from 700 to
			// 400.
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
			// The 700 receipt cannot be lowered to 200, because 300 has already been refunded
			// against it.
			Assert.Equal("已发生后续退款，收款金额不能低于已退金额", Refusal(() => service.Save(receipt, lowered)));

			SaPayPlan closed = NewPlan(100m, contract.CId, null);
			// A plan with State 1 refuses new receipts.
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
			// source is the receipt's single detail line, the one the Out lines below draw from.
			SaPaymentDtl source = new SaPaymentDtlService().GetByPaymentId(receipt.PId)[0];
			SaPaymentService service = new SaPaymentService();

			// Moving 1200 out of a 1000 line is refused, and the message prints the balance with
			// four decimals.
			Assert.Equal("转出金额(1200)不能超出余额(1000.0000)", Refusal(() => service.Save(NewPayment(PaymentType.转款), Lines(Out(source, 1200m), Line(target, 1200m)))));
			// A transfer pairs a negative Out line on the source detail with a positive line on
			// the target plan.
			SaPayment transfer = service.Save(NewPayment(PaymentType.转款), Lines(Out(source, 400m), Line(target, 400m)));

			// 1000 − 400 leaves 600 to transfer. The target plan gains 400, while the deposit plan
			// still counts the full 1000 received.
			Assert.Equal(600m, SaPaymentService.GetZhuanRemainAmountByShou(source.PdId));
			Assert.Equal(400m, new SaPayPlanService().GetByPpId(target.PpId).PpPayedAmount);
			Assert.Equal(1000m, new SaPayPlanService().GetByPpId(deposit.PpId).PpPayedAmount);
			TList<SaPaymentDtl> stored = new SaPaymentDtlService().GetByPaymentId(transfer.PId);
			Assert.Equal(2, stored.Count);

			receipt = service.GetByPId(receipt.PId);
			TList<SaPaymentDtl> lines = new SaPaymentDtlService().GetByPaymentId(receipt.PId);
			// Lowering the receipt to 300, below the 400 already transferred, is refused. Removing
			// its line is refused too. Once the receipt is voided through the single-argument
			// Save, deleting it is still refused.
			lines[0].PdAmount = 300m;
			Assert.Equal("已发生后续转款，收款金额(300)不能低于已转金额(400.0000)", Refusal(() => service.Save(receipt, lines)));
			lines.RemoveAt(0);
			Assert.Equal("已发生后续转款，不能删除收款明细", Refusal(() => service.Save(receipt, lines)));
			receipt.State = (int)CheckState.作废;
			service.Save(receipt);
			Assert.Equal("已发生后续转款，不能删除收款", Refusal(() => service.Delete(receipt)));
		}

		[Fact]
		public void CancelledPaymentIsDeletedAndReleasesItsPlans()
		{
			SaContract contract = NewContract();
			SaPayPlan plan = NewPlan(1000m, contract.CId, null);
			SaPayPlan second = NewPlan(2000m, contract.CId, null);
			Receive(plan, 100m);
			SaPaymentService service = new SaPaymentService();
			// This payment raises plan from 100 to 400 and second from 0 to 500.
			SaPayment payment = service.Save(NewPayment(PaymentType.收款), Lines(Line(plan, 300m), Line(second, 500m)));

			Assert.Equal("收款不存在", Refusal(() => service.Delete((SaPayment)null)));
			// Deletion is refused while the payment is not 作废, whether it is passed as the object
			// or by its id.
			Assert.Equal("收款状态已变，不能删除", Refusal(() => service.Delete(payment)));
			Assert.Equal("收款状态已变，不能删除", Refusal(() => service.Delete(payment.PId)));
			TList<SaPaymentDtl> lines = new SaPaymentDtlService().GetByPaymentId(payment.PId);
			// A voucher detail that names the first line by its id as text blocks removing that
			// line from the payment.
			SaVoucherDtl voucherLine = new SaVoucherDtl { PaymentDtlId = lines[0].PdId.ToString() };
			new SaVoucherDtlService().Insert(voucherLine);
			lines.RemoveAt(0);
			Assert.Equal("该记录已被凭证明细引用，不允许删除！", Refusal(() => service.Save(payment, lines)));
			// Voiding still succeeds with the voucher line present and returns plan to 400 − 300 =
			// 100. Deleting does not succeed.
			Void(payment);
			Assert.Equal(100m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);
			Assert.Equal("该记录已被凭证明细引用，不允许删除！", Refusal(() => service.Delete(service.GetByPId(payment.PId))));
			new SaVoucherDtlService().Delete(voucherLine);

			// With the voucher line gone, Delete removes the payment and its lines. The plans stay
			// as the void left them: 100 and 0.
			Assert.True(service.Delete(service.GetByPId(payment.PId)));
			Assert.Null(service.GetByPId(payment.PId));
			Assert.Empty(new SaPaymentDtlService().GetByPaymentId(payment.PId));
			Assert.Equal(100m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);
			Assert.Equal(0m, new SaPayPlanService().GetByPpId(second.PpId).PpPayedAmount);
		}

		[Fact]
		public void PaymentIsVoidedInTheCallersTransaction()
		{
			SaContract contract = NewContract();
			SaPayPlan plan = NewPlan(1000m, contract.CId, null);
			SaPayment kept = Receive(plan, 100m);
			SaPayment payment = Receive(plan, 300m);
			SaPaymentService service = new SaPaymentService();

			// BlankOut works inside the transaction it is given. Rolling that transaction back
			// leaves the plan at 100 + 300 = 400 paid.
			TransactionManager tm = ConnectionScope.CreateTransaction();
			service.BlankOut(payment, tm);
			tm.Rollback();
			Assert.Equal(400m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);
			Void(payment);
			Assert.Equal(100m, new SaPayPlanService().GetByPpId(plan.PpId).PpPayedAmount);
			Assert.Equal((int)CheckState.作废, service.GetByPId(payment.PId).State);

			SaPaymentDtl source = new SaPaymentDtlService().GetByPaymentId(kept.PId)[0];
			// A 50 transfer out of kept's line is enough to block voiding kept.
			service.Save(NewPayment(PaymentType.转款), Lines(Out(source, 50m), Line(NewPlan(50m, contract.CId, null), 50m)));
			Assert.Equal("已发生后续转款，不能作废收款", Refusal(() => Void(kept)));
		}

		[Fact]
		public void PaymentOnATransferredOrReturnedDocumentIsNotVoided()
		{
			SaOrders transferred = NewOrder();
			SaPayment onTransferred = Receive(NewPlan(1000m, null, transferred.OId), 100m);
			// Close marks the order 已转 and sets State 1 on the receipt's plan, after which voiding
			// gives the transfer message. The 已退 case below gives the refund message.
			Close(transferred.OId, onTransferred, (int)OrdersState.已转);
			Assert.Equal("已发生转款计划，不能作废收款", Refusal(() => Void(onTransferred)));

			SaOrders returned = NewOrder();
			SaPayment onReturned = Receive(NewPlan(1000m, null, returned.OId), 100m);
			Close(returned.OId, onReturned, (int)OrdersState.已退);
			Assert.Equal("已发生退款计划，不能作废收款", Refusal(() => Void(onReturned)));

			SaContract contract = NewContract();
			SaPayment onContract = Receive(NewPlan(1000m, contract.CId, null), 100m);
			contract = new SaContractService().GetByCId(contract.CId);
			contract.State = (int)ContractState.已退;
			new SaContractService().Save(contract);
			// For a contract, the 已退 state plus closed plans makes CheckReturn true and CheckZhuan
			// false for the payment.
			ClosePlans(onContract);
			Assert.True(SaPaymentService.CheckReturn(onContract.PId));
			Assert.False(SaPaymentService.CheckZhuan(onContract.PId));
			Assert.Equal("已发生退款计划，不能作废收款", Refusal(() => Void(onContract)));
		}

		[Fact]
		public void PaymentWithAVoucherIsNotUnapproved()
		{
			SaPayment payment = Receive(NewPlan(1000m, NewContract().CId, null), 100m);
			SaPaymentService service = new SaPaymentService();
			// CancelCheck on this payment with a null transaction passes. Once a voucher of the
			// project lists the payment's id in PaymentIds, the same call is refused.
			service.CancelCheck(payment, null);
			new SaVoucherService().Insert(new SaVoucher { ProjectId = project, PaymentIds = "0," + payment.PId });
			Assert.Equal("收款已生成凭证，不能弃审", Refusal(() => service.CancelCheck(payment, null)));
		}

		[Fact]
		public void PaidAndTransferableAmountsAreSummed()
		{
			SaContract contract = NewContract();
			SaPayPlan plan = NewPlan(1000m, contract.CId, null);
			SaPayPlan refundPlan = NewPlan(-600m, contract.CId, null);
			SaPayment first = Receive(plan, 100m);
			SaPayment second = Receive(plan, 300m);
			// The voided 50 receipt is left out of every sum below.
			Void(Receive(plan, 50m));

			// 100 + 300 = 400. Passing second's id leaves it out, giving 100. The refund plan has
			// no receipts, so it gives 0.
			Assert.Equal(400m, SaPaymentService.GetPaymentAmountByPayPlanId(plan.PpId));
			Assert.Equal(100m, SaPaymentService.GetPaymentAmountByPayPlanId(plan.PpId, second.PId));
			Assert.Equal(0m, SaPaymentService.GetPaymentAmountByPayPlanId(refundPlan.PpId));

			// This transfer line is taken straight from the refund plan. It is negative like an
			// Out line but tied to a plan instead of a receipt line, and it is not saved yet.
			SaPaymentDtl fromPlan = new SaPaymentDtl { PayPlanId = refundPlan.PpId, ContractId = contract.CId, PdAmount = -400m, PdPayType = ((int)PaymentType.转款).ToString() };
			// 600 is available: the size of the refund plan's −600 price, with nothing transferred
			// yet.
			Assert.Equal(600m, SaPaymentService.GetZhuanRemainAmountByZhuan(fromPlan));
			SaPaymentService service = new SaPaymentService();
			Assert.Equal("转出金额(700)不能超出余额(600.0000)", Refusal(() => service.Save(NewPayment(PaymentType.转款), Lines(new SaPaymentDtl { PayPlanId = refundPlan.PpId, PdAmount = -700m, PdPayType = ((int)PaymentType.转款).ToString() }))));
			service.Save(NewPayment(PaymentType.转款), Lines(fromPlan, Line(NewPlan(400m, contract.CId, null), 400m)));
			// After the 400 transfer is saved, asking by that line's own id still gives 600, so
			// the line itself is not counted.
			Assert.Equal(600m, SaPaymentService.GetZhuanRemainAmountByZhuan(fromPlan.PdId));

			SaPaymentDtl source = new SaPaymentDtlService().GetByPaymentId(first.PId)[0];
			SaPaymentDtl out1 = Out(source, 30m);
			service.Save(NewPayment(PaymentType.转款), Lines(out1, Line(NewPlan(30m, contract.CId, null), 30m)));
			// 100 − 30 = 70. Excluding out1 gives 100 again, asking by out1 itself also gives 100,
			// and an unknown id gives 0.
			Assert.Equal(70m, SaPaymentService.GetZhuanRemainAmountByShou(source.PdId));
			Assert.Equal(100m, SaPaymentService.GetZhuanRemainAmountByShou(source.PdId, out1.PdId));
			Assert.Equal(100m, SaPaymentService.GetZhuanRemainAmountByZhuan(out1.PdId));
			Assert.Equal(0m, SaPaymentService.GetZhuanRemainAmountByShou(-1));
		}

		[Fact]
		public void PaymentsOfADocumentAreListedAndDescribed()
		{
			SaOrders order = NewOrder();
			SaContract contract = NewContract();
			// A 認购-type contract carries an order code rather than a contract code, which
			// GetPaymentDtlContractCode returns below.
			SaContract subscription = new SaContract { ProjectId = project, CContractType = (int)ContractType.认购, COrderCode = "RG" + random.Next() };
			new SaContractService().Insert(subscription);
			SaPayPlan orderPlan = NewPlan(1000m, null, order.OId);
			SaPayPlan contractPlan = NewPlan(9000m, contract.CId, null);
			SaHelpPayType charge = new SaHelpPayType { ProjectId = project, HptName = "契税" };
			new SaHelpPayTypeService().Insert(charge);
			SaPaymentService service = new SaPaymentService();

			SaPaymentDtl a1 = Line(orderPlan, 100m);
			a1.PdBillNo = "A1";
			SaPaymentDtl b2 = Line(orderPlan, 200m);
			b2.PdBillNo = "B2";
			// The middle line has no bill number.
			SaPayment onOrder = service.Save(NewPayment(PaymentType.收款), Lines(a1, Line(orderPlan, 50m), b2));
			SaPayment onContract = service.Save(NewPayment(PaymentType.收款), Lines(Line(contractPlan, 1000m)));
			SaPayment later = service.Save(NewPayment(PaymentType.收款), Lines(Line(contractPlan, 2000m)));

			// The lines' bill numbers are joined with commas in line order, and the line without
			// one is skipped. A payment with no bill numbers gives "".
			Assert.Equal("A1,B2", SaPaymentService.GetBillNoByPayment(onOrder.PId));
			Assert.Equal("", SaPaymentService.GetBillNoByPayment(onContract.PId));
			// Looked up by 预约 and the order id, the result has one row per payment with its lines
			// summed: 100 + 50 + 200 = 350. Looked up by 签约 and the contract id, there are two
			// rows, 1000 + 2000.
			DataTable byOrder = service.GetBusinessFormPayment((int)ClientSaleState.预约, order.OId);
			Assert.Single(byOrder.Rows);
			Assert.Equal(onOrder.PId, Convert.ToInt32(byOrder.Rows[0]["paymentid"]));
			Assert.Equal(350m, Convert.ToDecimal(byOrder.Rows[0]["pdamount"]));
			DataTable byContract = service.GetBusinessFormPayment((int)ClientSaleState.签约, contract.CId);
			Assert.Equal(2, byContract.Rows.Count);
			Assert.Equal(3000m, Convert.ToDecimal(byContract.Rows[0]["pdamount"]) + Convert.ToDecimal(byContract.Rows[1]["pdamount"]));

			// A plan id takes precedence over the charge type and yields the plan's mode name,
			// 首付款. With plan 0 the charge's name comes back; with neither, "".
			Assert.Equal("首付款", SaPaymentService.GetPaymentDtlItemName(contractPlan.PpId, charge.HptId));
			Assert.Equal("契税", SaPaymentService.GetPaymentDtlItemName(0, charge.HptId));
			Assert.Equal("", SaPaymentService.GetPaymentDtlItemName(0, 0));
			// A 合同 contract yields its CCode even when an order id is also passed. A 认购 contract
			// yields its COrderCode. Contract 0 falls back to the order's OCode.
			Assert.Equal(contract.CCode, SaPaymentService.GetPaymentDtlContractCode(contract.CId, order.OId));
			Assert.Equal(subscription.COrderCode, SaPaymentService.GetPaymentDtlContractCode(subscription.CId, 0));
			Assert.Equal(order.OCode, SaPaymentService.GetPaymentDtlContractCode(0, order.OId));
			Assert.Equal("", SaPaymentService.GetPaymentDtlContractCode(0, 0));
			SaPaymentDtl line = new SaPaymentDtlService().GetByPaymentId(later.PId)[0];
			// GetPaymentByDtlId returns the payment that owns the detail line, and null for an
			// unknown id.
			Assert.Equal(later.PId, service.GetPaymentByDtlId(line.PdId).PId);
			Assert.Null(service.GetPaymentByDtlId(-1));
		}

		#endregion

		#region Overdue charges

		[Fact]
		public void OverdueChargesOfAPlanLineAreListed()
		{
			// Three formulas exist for this project: one from two years ago, one from yesterday
			// and one starting tomorrow. The 0.0005 in the formulas below shows that yesterday's,
			// the latest one already begun, is the one applied.
			NewYuqiOption(DateTime.Today.AddYears(-2), 0.0001m);
			NewYuqiOption(DateTime.Today.AddDays(-1), 0.0005m);
			NewYuqiOption(DateTime.Today.AddDays(1), 0.0009m);
			SaCarryOverService service = new SaCarryOverService();

			SaPayPlan unpaid = NewPlan(10000m, NewContract().CId, null);
			unpaid.PpPrompt = DateTime.Today.AddDays(-10);
			new SaPayPlanService().Save(unpaid);
			// Due 10 days ago with nothing paid: one 未付款 row of 10000 × 10 × 0.0005 = 50.
			DataTable rows = service.getCarryOverList(unpaid.PpId, project);
			Assert.Single(rows.Rows);
			Assert.Equal("未付款", rows.Rows[0]["coType"]);
			Assert.Equal("10000.0000*10*0.0005", rows.Rows[0]["formula"]);
			Assert.Equal(50m, Convert.ToDecimal(rows.Rows[0]["coPrice"]));

			SaPayPlan late = NewPlan(10000m, NewContract().CId, null);
			late.PpPrompt = DateTime.Today.AddDays(-10);
			new SaPayPlanService().Save(late);
			SaPayment payment = NewPayment(PaymentType.收款);
			payment.PDate = DateTime.Today.AddDays(-4);
			new SaPaymentService().Save(payment, Lines(Line(late, 4000m)));
			// The 4000 paid four days ago was 6 days late: 4000 × 6 × 0.0005 = 12. The unpaid 6000
			// keeps running to today, 10 days.
			rows = service.getCarryOverList(late.PpId, project);
			Assert.Equal(2, rows.Rows.Count);
			Assert.Equal("逾期款", rows.Rows[0]["coType"]);
			Assert.Equal(12m, Convert.ToDecimal(rows.Rows[0]["coPrice"]));
			Assert.Equal("逾期款", rows.Rows[1]["coType"]);
			Assert.Equal("6000.0000*10*0.0005", rows.Rows[1]["formula"]);
			payment = NewPayment(PaymentType.收款);
			payment.PDate = DateTime.Today.AddDays(-2);
			new SaPaymentService().Save(payment, Lines(Line(late, 6000m)));
			// Paying the remaining 6000 two days ago stops that row at 8 days late.
			rows = service.getCarryOverList(late.PpId, project);
			Assert.Equal(2, rows.Rows.Count);
			Assert.Equal("6000.0000*8*0.0005", rows.Rows[1]["formula"]);

			SaPayPlan onTime = NewPlan(10000m, NewContract().CId, null);
			onTime.PpPrompt = DateTime.Today.AddDays(-10);
			new SaPayPlanService().Save(onTime);
			payment = NewPayment(PaymentType.收款);
			payment.PDate = DateTime.Today.AddDays(-11);
			new SaPaymentService().Save(payment, Lines(Line(onTime, 1000m)));
			// A plan whose only receipt came before its due date gives null. So do a plan due
			// today with nothing paid, and an unknown plan id.
			Assert.Null(service.getCarryOverList(onTime.PpId, project));
			Assert.Null(service.getCarryOverList(NewPlan(10000m, NewContract().CId, null).PpId, project));
			Assert.Null(service.getCarryOverList(-1, project));
		}

		[Fact]
		public void OverdueFormulaIsSavedWithItsTiersAndDeleted()
		{
			SaYuqiOption option = NewYuqiOption(DateTime.Today, 0.0005m);
			SaYuqiOptionService service = new SaYuqiOptionService();
			TList<SaYuqiOptionDtl> tiers = new SaYuqiOptionDtlService().GetByYuqiOptionId(option.YoId);
			// NewYuqiOption stores two tiers: 1–30 days at the rate and 31–90 days at twice it.
			Assert.Equal(2, tiers.Count);
			Assert.Equal(0.0005m, tiers.Find(SaYuqiOptionDtlColumn.YodBeginDays, 1).YodRate);

			tiers.Remove(tiers.Find(SaYuqiOptionDtlColumn.YodBeginDays, 31));
			tiers[0].YodRate = 0.0007m;
			tiers.Add(new SaYuqiOptionDtl { YodBeginDays = 91, YodEndDays = 365, YodRate = 0.002m });
			// Save makes the stored tiers match the list. The 31-day tier is removed, the changed
			// rate is kept and the 91-day tier is added, two tiers in all.
			service.Save(option, tiers);
			tiers = new SaYuqiOptionDtlService().GetByYuqiOptionId(option.YoId);
			Assert.Equal(2, tiers.Count);
			Assert.Equal(0.0007m, tiers.Find(SaYuqiOptionDtlColumn.YodBeginDays, 1).YodRate);
			Assert.NotNull(tiers.Find(SaYuqiOptionDtlColumn.YodBeginDays, 91));

			Assert.Equal("逾期公式不存在", Refusal(() => service.Save(null, new TList<SaYuqiOptionDtl>())));
			Assert.Equal("逾期公式不存在", Refusal(() => service.Delete((SaYuqiOption)null)));
			Assert.Equal("逾期公式不存在", Refusal(() => service.Delete(-1)));
			// Deleting the formula also removes its tiers.
			Assert.True(service.Delete(option));
			Assert.Null(service.GetByYoId(option.YoId));
			Assert.Empty(new SaYuqiOptionDtlService().GetByYuqiOptionId(option.YoId));
		}

		#endregion

		#region Payment modes and other-charge types

		[Fact]
		public void PayModeIsSavedWithItsLinesAndDeleted()
		{
			SaPayMode mode = NewPayMode(
				new SaPayModeDtl { PmdName = "首付款", PmdType = (int)PayModeType.首付款, PmdPayType = (int)PayModePayType.房款乘以, PmdPayCount = 0.3m },
				new SaPayModeDtl { PmdName = "按揭款", PmdType = (int)PayModeType.按揭款, PmdPayType = (int)PayModePayType.房款乘以, PmdPayCount = 0.6m },
				new SaPayModeDtl { PmdName = "余款", PmdType = (int)PayModeType.分期款, PmdPayType = (int)PayModePayType.余款 });
			SaPayModeService service = new SaPayModeService();
			TList<SaPayModeDtl> lines = new SaPayModeDtlService().GetByPayModeId(mode.PmId);
			Assert.Equal(3, lines.Count);

			lines.Remove(lines.Find(SaPayModeDtlColumn.PmdName, "余款"));
			lines[0].PmdPayCount = 0.4m;
			// As with the formula tiers, Save makes the stored lines match the list: the 余款 line
			// is removed and the new 0.4 is kept.
			service.Save(mode, lines);
			lines = new SaPayModeDtlService().GetByPayModeId(mode.PmId);
			Assert.Equal(2, lines.Count);
			Assert.Equal(0.4m, lines.Find(SaPayModeDtlColumn.PmdName, "首付款").PmdPayCount);
			Assert.Equal(mode.PmName, SaPayModeService.GetPayModeName(mode.PmId));

			Assert.Equal("付款方式不存在", Refusal(() => service.Save(null, new TList<SaPayModeDtl>())));
			Assert.Equal("付款方式不存在", Refusal(() => service.Delete((SaPayMode)null)));
			SaContract contract = NewContract();
			contract.CPayModeId = mode.PmId;
			new SaContractService().Save(contract);
			// While a contract refers to the mode through CPayModeId, deletion is refused both by
			// object and by id. Clearing the reference allows it, and the lines go with the mode.
			Assert.Equal("该记录已被合同引用，不允许删除！", Refusal(() => service.Delete(mode)));
			Assert.Equal("该记录已被合同引用，不允许删除！", Refusal(() => service.Delete(mode.PmId)));
			contract.CPayModeId = null;
			new SaContractService().Save(contract);
			Assert.True(service.Delete(mode));
			Assert.Null(service.GetByPmId(mode.PmId));
			Assert.Empty(new SaPayModeDtlService().GetByPayModeId(mode.PmId));
		}

		[Fact]
		public void OtherChargeTypeIsEditedAndDeleted()
		{
			SaHelpPayTypeService service = new SaHelpPayTypeService();
			// Save returns the stored row. The copy read before the rename keeps the old
			// timestamp, so it is refused below both for saving and for deleting.
			SaHelpPayType charge = service.Save(new SaHelpPayType { ProjectId = project, HptName = "契税" });
			SaHelpPayType stale = service.GetByHptId(charge.HptId);
			charge.HptName = "维修基金";
			service.Save(charge);
			Assert.Equal("维修基金", SaHelpPayTypeService.GetHelpPayTypeName(charge.HptId));
			Assert.Equal("其他类收款不存在", Refusal(() => service.Save((SaHelpPayType)null)));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Save(stale)));
			Assert.Equal(TimeStampHelper.MsgTimeStampChanged, Refusal(() => service.Delete(stale)));
			Assert.Equal("其他类收款不存在", Refusal(() => service.Delete(-1)));

			SaPayPlan plan = NewPlan(100m, NewContract().CId, null);
			plan.HelpPayTypeId = charge.HptId;
			new SaPayPlanService().Save(plan);
			// A plan whose HelpPayTypeId points at the charge blocks its deletion until the
			// reference is cleared.
			Assert.Equal("该记录已被付款计划引用，不允许删除！", Refusal(() => service.Delete(charge.HptId)));
			plan.HelpPayTypeId = null;
			new SaPayPlanService().Save(plan);
			Assert.True(service.Delete(charge.HptId));
			Assert.Null(service.GetByHptId(charge.HptId));
		}

		#endregion

		#region helpers

		private SaContract NewContract()
		{
			// Inserted directly as a 合同 contract, with a random HT code.
			SaContract contract = new SaContract { ProjectId = project, CContractType = (int)ContractType.合同, CCode = "HT" + random.Next() };
			new SaContractService().Insert(contract);
			return contract;
		}

		private SaOrders NewOrder()
		{
			// Both the order date and the planned contract date are today.
			SaOrders order = new SaOrders { ProjectId = project, OCode = "YD" + random.Next(), OOrderDate = DateTime.Today, OPlanContractDate = DateTime.Today };
			new SaOrdersService().Insert(order);
			return order;
		}

		private static SaPayPlan NewPlan(decimal price, int? contractId, int? ordersId)
		{
			// Each plan is due today, named 首付款 with item "1", and belongs to either a contract or
			// an order. A negative price gives the refund plans used above.
			SaPayPlan plan = new SaPayPlan { ContractId = contractId, OrdersId = ordersId, PpPayMode = "首付款", PpItemName = "1", PpPrice = price, PpPrompt = DateTime.Today };
			new SaPayPlanService().Insert(plan);
			return plan;
		}

		private SaPayment NewPayment(PaymentType type)
		{
			// Payments start as 待审, dated today, with operator 1 and this test's project. Callers
			// change PDate or State before saving.
			return new SaPayment { ProjectId = project, PDate = DateTime.Today, PPaymentType = (int)type, POperatorId = 1, State = (int)CheckState.待审 };
		}

		private static SaPaymentDtl Line(SaPayPlan plan, decimal amount)
		{
			// The line copies the plan's contract and order ids. Cash equals the amount, and the
			// pay type is "0".
			return new SaPaymentDtl { PayPlanId = plan.PpId, ContractId = plan.ContractId, OrdersId = plan.OrdersId, PdAmount = amount, PdCash = amount, PdPayType = "0" };
		}

		private static TList<SaPaymentDtl> Lines(params SaPaymentDtl[] lines)
		{
			return new TList<SaPaymentDtl>(lines);
		}

		/// <summary>Voids a payment as its caller does: BlankOut in a transaction, then the state 作废.</summary>
		private static void Void(SaPayment payment)
		{
			SaPaymentService service = new SaPaymentService();
			TransactionManager tm = ConnectionScope.CreateTransaction();
			// The commit happens only after BlankOut and the 作废 save both succeed. If anything
			// throws first, finally rolls back the still-open transaction.
			try
			{
				service.BlankOut(payment, tm);
				// The row is reloaded so the state change is saved on the row as BlankOut left it.
				SaPayment stored = service.GetByPId(payment.PId);
				stored.State = (int)CheckState.作废;
				service.Save(stored);
				tm.Commit();
			}
			finally
			{
				if (tm.IsOpen) tm.Rollback();
			}
		}

		/// <summary>The order leaves the sale (returned or transferred) and its plans are closed.</summary>
		private static void Close(int orderId, SaPayment payment, int state)
		{
			SaOrders order = new SaOrdersService().GetByOId(orderId);
			order.State = state;
			// The order's state is written through Update, not Save.
			new SaOrdersService().Update(order);
			ClosePlans(payment);
		}

		private static void ClosePlans(SaPayment payment)
		{
			// Sets State 1 on the plan behind every detail line of the payment.
			foreach (SaPaymentDtl line in new SaPaymentDtlService().GetByPaymentId(payment.PId))
			{
				SaPayPlan plan = new SaPayPlanService().GetByPpId(line.PayPlanId);
				plan.State = 1;
				new SaPayPlanService().Save(plan);
			}
		}

		private static SaPaymentDtl Out(SaPaymentDtl source, decimal amount)
		{
			// The amount is negated. The source detail's id goes into PdZhuanPaymentDtlId and its
			// order id is copied. The pay type is 转款 as text.
			return new SaPaymentDtl { PdZhuanPaymentDtlId = source.PdId, OrdersId = source.OrdersId, PdAmount = -amount, PdCash = -amount, PdPayType = ((int)PaymentType.转款).ToString() };
		}

		private static string Refusal(Action job)
		{
			// Returns the exception message. The test fails if the job completes or throws any
			// other exception type.
			return Assert.Throws<ApplicationException>(job).Message;
		}

		private static string Refusal<T>(Func<T> job)
		{
			// The overload for jobs that return a value, such as Save or Delete. The result is
			// discarded.
			return Assert.Throws<ApplicationException>(() => job()).Message;
		}

		private SaPayment Receive(SaPayPlan plan, decimal amount)
		{
			// A receipt with a single line on the plan.
			return new SaPaymentService().Save(NewPayment(PaymentType.收款), Lines(Line(plan, amount)));
		}

		/// <summary>A type-0 formula of the project with tiers 1-30 days at the rate and 31-90 days at twice it.</summary>
		private SaYuqiOption NewYuqiOption(DateTime begins, decimal rate)
		{
			// A 逾期付款 formula of this project that begins on the given date.
			SaYuqiOption option = new SaYuqiOption { ProjectId = project, YoType = (int)YuqiOptionType.逾期付款, YoBeginDate = begins };
			new SaYuqiOptionService().Save(option, new TList<SaYuqiOptionDtl>(new[] {
				new SaYuqiOptionDtl { YodBeginDays = 1, YodEndDays = 30, YodRate = rate },
				new SaYuqiOptionDtl { YodBeginDays = 31, YodEndDays = 90, YodRate = rate * 2 } }));
			return option;
		}

		private static SaPeriod NewPeriod(string name, int days)
		{
			// The period in days is what ComputeByPayMode adds to the signing date.
			SaPeriod period = new SaPeriod { PName = name, PPeriod = days };
			new SaPeriodService().Insert(period);
			return period;
		}

		private SaPayMode NewPayMode(params SaPayModeDtl[] lines)
		{
			// The random suffix gives each mode its own name, which GetPayModeName returns.
			SaPayMode mode = new SaPayMode { ProjectId = project, PmName = "方式" + random.Next() };
			new SaPayModeService().Save(mode, new TList<SaPayModeDtl>(lines));
			return mode;
		}

		#endregion
	}
}
