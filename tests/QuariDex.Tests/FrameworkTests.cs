/*
 * Runs service calls against the database from DatabaseTest and checks the results. The first test
 * takes one record type through insert, lookup, paging, search, update and delete. The second
 * checks how a client's display name is found, and what comes back when no client or period
 * matches. The last two check that a rolled-back transaction undoes an insert, and that a
 * timestamp check notices a row another copy has updated.
 */
using System;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	public class FrameworkTests : DatabaseTest
	{
		[Fact]
		public void RecordMaintenanceGoesThroughTheService()
		{
			SaPhoneService service = new SaPhoneService();
			// A random client code between 100000 and 899999 keeps rows left by earlier runs out
			// of the per-client counts below.
			int client = new Random().Next(100000, 900000);
			SaPhone phone = SaPhoneServiceBase.CreateSaPhone(client, "A1", "010-1", "8", "139", "office");
			SaPhone other = SaPhoneServiceBase.CreateSaPhone(client, "A2", "010-2", "", "138", "home");
			Assert.True(service.Insert(phone));
			Assert.True(service.Insert(other));
			// Insert fills PId from the database, and the second insert is expected to get the
			// larger id.
			Assert.True(phone.PId > 0 && other.PId > phone.PId);

			Assert.Equal("office", service.Get(new SaPhoneKey { PId = phone.PId }).PName);
			Assert.Equal(2, service.GetByPClientCode(client).Count);
			int total;
			// Page 0 with page size 1, sorted by PId descending, holds only the newer row. The out
			// parameter still counts both matching rows.
			TList<SaPhone> page = service.GetPaged("PClientCode = " + client, "PId desc", 0, 1, out total);
			Assert.Equal(2, total);
			Assert.Equal(other.PId, page[0].PId);
			// The pattern 'OFF%' is expected to match "office", so the test relies on the database
			// comparing text without regard to case.
			Assert.Equal(phone.PId, service.Find("PClientCode = " + client + " and PName like 'OFF%'")[0].PId);

			phone.PMobile = "137";
			Assert.True(service.Update(phone));
			Assert.Equal("137", service.GetByPId(phone.PId).PMobile);
			Assert.True(service.Delete(phone.PId));
			Assert.Null(service.GetByPId(phone.PId));
			// After the delete, one row is left for this client.
			Assert.Single(service.GetByPClientCode(client));
		}

		[Fact]
		public void ClientNameComesFromThePersonalOrTheFirmRecord()
		{
			SaClientService clients = new SaClientService();
			SaClient person = SaClientServiceBase.CreateSaClient((int)ClientType.个人客户, "u", DateTime.Now);
			SaClient firm = SaClientServiceBase.CreateSaClient((int)ClientType.单位客户, "u", DateTime.Now);
			clients.Insert(person);
			clients.Insert(firm);
			SaClientPersonal personal = new SaClientPersonal { CpClientId = person.CId, CpClientName = "张三" };
			new SaClientPersonalService().Insert(personal);
			new SaClientFirmService().Insert(new SaClientFirm { CfClientId = firm.CId, CfClientName = "远大公司" });

			Assert.Equal("张三", SaClientService.GetClientName(person.CId));
			Assert.Equal("远大公司", SaClientService.GetClientName(firm.CId));
			// An id of 0 matches no client, so a fixed message comes back instead of a name. The
			// period lookup returns an empty string for -1.
			Assert.Equal("客户不存在", SaClientService.GetClientName(0));
			Assert.Equal("", SaPeriodService.GetName(-1));
		}

		[Fact]
		public void RolledBackTransactionLeavesNoRow()
		{
			SaPeriodService service = new SaPeriodService();
			// The transaction is opened before the insert, so the insert runs inside it and the
			// rollback removes the row.
			TransactionManager transaction = ConnectionScope.CreateTransaction();
			SaPeriod period = SaPeriodServiceBase.CreateSaPeriod("2026年12月", 12);
			service.Insert(period);
			Assert.Equal("2026年12月", SaPeriodService.GetName(period.PId));
			transaction.Rollback();
			Assert.Null(service.GetByPId(period.PId));
		}

		[Fact]
		public void TimeStampCheckFailsOnceTheRowChangedBehindIt()
		{
			SaPerformanceService service = new SaPerformanceService();
			SaPerformance mine = new SaPerformance { ContractId = 1, PfMan = 2, Fenzi = 1, Fenmu = 2 };
			service.Insert(mine);
			// Check compares mine's stored timestamp with the database row and passes straight
			// after the insert.
			Assert.True(TimeStampHelper.Check(mine));

			SaPerformance theirs = service.GetByPfId(mine.PfId);
			theirs.Fenzi = 2;
			service.Update(theirs);
			// Updating through the separately fetched copy changes the row's timestamp. The check
			// now fails for mine and passes for theirs.
			Assert.False(TimeStampHelper.Check(mine));
			Assert.True(TimeStampHelper.Check(theirs));
		}
	}
}
