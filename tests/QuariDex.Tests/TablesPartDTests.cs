using System;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>The tables of part D: research, rooms, sale control and returns, sales fees, vouchers, overdue options.</summary>
	public class TablesPartDTests : DatabaseTest
	{
		[Theory]
		[InlineData("SaResearch"), InlineData("SaResearchQuestion"), InlineData("SaRoom"), InlineData("SaRoomAttach"), InlineData("SaRoomElement"),
		 InlineData("SaRoomExtra"), InlineData("SaRoomOwner"), InlineData("SaRoomPriceCtrl"), InlineData("SaRoomPriceSet"), InlineData("SaRoomPriceSetDtl"),
		 InlineData("SaSaleControl"), InlineData("SaSalePrompt"), InlineData("SaSalePromptDt"), InlineData("SaSaleReturn"), InlineData("SaSaleReturnHelpPay"),
		 InlineData("SaSalesFee"), InlineData("SaSalesFeeDetail"), InlineData("SaSalesFeeRule"), InlineData("SaSalesFeeRuleDetail"), InlineData("SaSubmitHouseBalance"),
		 InlineData("SaVoucher"), InlineData("SaVoucherDtl"), InlineData("SaYuqiOption"), InlineData("SaYuqiOptionDtl")]
		public void TableIsMaintainedThroughItsService(string table)
		{
			TableMaintenance.Check(table);
		}

		[Fact]
		public void ResearchKeepsItsQuestions()
		{
			TableMaintenance.CheckChildren("SaResearch", "SaResearchQuestionCollection");
		}

		[Fact]
		public void RoomPriceSetKeepsItsDetails()
		{
			TableMaintenance.CheckChildren("SaRoomPriceSet", "SaRoomPriceSetDtlCollection");
		}

		[Fact]
		public void SalesFeeKeepsItsDetails()
		{
			TableMaintenance.CheckChildren("SaSalesFee", "SaSalesFeeDetailCollection");
		}

		[Fact]
		public void YuqiOptionKeepsItsDetails()
		{
			TableMaintenance.CheckChildren("SaYuqiOption", "SaYuqiOptionDtlCollection");
		}
	}
}
