using System;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>Contracts, discounts, fitment, floors, help-pay types, intents, market plans, materials.</summary>
	public class TablesPartBTests : DatabaseTest
	{
		[Theory]
		[InlineData("SaContract"), InlineData("SaContractAfterSale"), InlineData("SaContractAttach"), InlineData("SaContractClient")]
		[InlineData("SaContractFee"), InlineData("SaContractFitmentOption"), InlineData("SaDiscountProgram"), InlineData("SaDiscountRecords")]
		[InlineData("SaDiscountRemove"), InlineData("SaFitmentOption"), InlineData("SaFitmentPackage"), InlineData("SaFitmentPackageOption")]
		[InlineData("SaFitmentType"), InlineData("SaFloor"), InlineData("SaHelpPayType"), InlineData("SaIntent")]
		[InlineData("SaMarketPlan"), InlineData("SaMarketPlanDtl"), InlineData("SaMaterial"), InlineData("SaMaterialFlow")]
		public void TableIsMaintainedThroughItsService(string table)
		{
			TableMaintenance.Check(table);
		}

		[Fact]
		public void FitmentPackageKeepsItsOptions()
		{
			TableMaintenance.CheckChildren("SaFitmentPackage", "SaFitmentPackageOptionCollection");
		}

		[Fact]
		public void MarketPlanKeepsItsDetails()
		{
			TableMaintenance.CheckChildren("SaMarketPlan", "SaMarketPlanDtlCollection");
		}

		[Fact]
		public void ContractsOfARoomAndRoomsOfAContractAreFoundThroughTheirAttachments()
		{
			SaContractServiceBase contracts = new SaContractServiceBase();
			SaContract first = new SaContract { CCode = "B-1" }, second = new SaContract { CCode = "B-2" };
			contracts.Insert(first);
			contracts.Insert(second);
			SaRoomServiceBase rooms = new SaRoomServiceBase();
			SaRoom attached = new SaRoom { RName = "B-101" }, other = new SaRoom { RName = "B-102" };
			rooms.Insert(attached);
			rooms.Insert(other);
			int room = attached.RId;
			SaContractAttachService attachments = new SaContractAttachService();
			attachments.Insert(new SaContractAttach { ContractId = first.CId, RoomId = room });
			attachments.Insert(new SaContractAttach { ContractId = second.CId, RoomId = other.RId });
			Assert.Equal(room, Assert.Single(rooms.GetByContractIdFromSaContractAttach(first.CId)).RId);

			TList<SaContract> found = contracts.GetByRoomIdFromSaContractAttach(room);
			Assert.Single(found);
			Assert.Equal(first.CId, found[0].CId);
			int total;
			Assert.Single(contracts.GetByRoomIdFromSaContractAttach(other.RId, 0, 10, out total));
			Assert.Equal(1, total);
		}

		[Fact]
		public void MaterialStateIsTheStateOfItsFlow()
		{
			int contract = new Random().Next(100000, 900000);
			SaMaterialFlow flow = new SaMaterialFlow { ContractId = contract, State = (int)Material.收到 };
			new SaMaterialFlowService().Insert(flow);
			new SaMaterialService().Insert(new SaMaterial { ContractId = contract, MMaterialName = "购房合同", MaterialFlowId = flow.MfId });

			Assert.Equal("收到", new SaMaterialFlowService().GetMaterialState("购房合同", contract));
			Assert.Equal("未发送", new SaMaterialFlowService().GetMaterialState("身份证", contract));
		}
	}
}
