using System;
using Xunit;

namespace QuariDex.Tests
{
	public class TablesPartCTests : DatabaseTest
	{
		[Theory]
		[InlineData("SaMember"), InlineData("SaMemberAct"), InlineData("SaMemberLevel"), InlineData("SaMemberLevelUp"), InlineData("SaMemberPoint")]
		[InlineData("SaMemberPointCash"), InlineData("SaMemberPointOption"), InlineData("SaMemberRoomPointOption"), InlineData("SaModel"), InlineData("SaOrders")]
		[InlineData("SaPayMode"), InlineData("SaPayModeDtl"), InlineData("SaPayPlan"), InlineData("SaPayment"), InlineData("SaPaymentDtl")]
		[InlineData("SaPriceSubject"), InlineData("SaPrintTemplate"), InlineData("SaPrivileges"), InlineData("SaProject"), InlineData("SaQuestion")]
		[InlineData("SaQuestionItems"), InlineData("SaReClient"), InlineData("SaReSales"), InlineData("SaRegion"), InlineData("SaRegionExtra")]
		public void TableIsMaintainedThroughItsService(string table)
		{
			TableMaintenance.Check(table);
		}

		[Fact]
		public void PayModeIsSavedAndLoadedWithItsDetails()
		{
			TableMaintenance.CheckChildren("SaPayMode", "SaPayModeDtlCollection");
		}

		[Fact]
		public void QuestionIsSavedAndLoadedWithItsItems()
		{
			TableMaintenance.CheckChildren("SaQuestion", "SaQuestionItemsCollection");
		}
	}
}
