/*
 * Runs the reflection-driven maintenance check for each table named in the theory data, and the
 * DeepSave and DeepLoad check for each listed parent and child collection. Two further facts cover
 * lookups the generic check doesn't reach. One finds contracts and rooms through the
 * SaContractAttach link rows. The other reads a material's state from the flow it points at.
 */
using System;
using QuariDex.Entities;
using QuariDex.Services;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>Every table is maintained through its service; the tables with child collections keep their children.</summary>
	public class TableMaintenanceTests : DatabaseTest
	{
		/// <summary>
		/// Each name must match an entity, its Key type and a ServiceBase or Service type under the
		/// names TableMaintenance builds from it, or the check throws before any row is written.
		/// </summary>
		[Theory]
		[InlineData("SaPeriod"), InlineData("SaClient"), InlineData("SaClientPersonal"), InlineData("SaClientFirm"), InlineData("SaPerformance")]
		[InlineData("HeSuanClient"), InlineData("SaAfterSale"), InlineData("SaAreaChange"), InlineData("SaBuchaOption"), InlineData("SaBuchaOptionDtl")]
		[InlineData("SaBuilding"), InlineData("SaBuildingExtra"), InlineData("SaBuildingPriceElement"), InlineData("SaBuildingPriceGroup"), InlineData("SaBuildingPriceGroupDetails")]
		[InlineData("SaCardLoss"), InlineData("SaCarryOver"), InlineData("SaChamber"), InlineData("SaClientAnswer"), InlineData("SaClientAnswerDtl"), InlineData("SaClientAnswers")]
		[InlineData("SaClientContact"), InlineData("SaClientProject"), InlineData("SaComplaint"), InlineData("SaComplaintFault"), InlineData("SaComplaintMemo")]
		[InlineData("SaComplaintProcessing"), InlineData("SaComplaintReturnVisit"), InlineData("SaComplaintWarning")]
		[InlineData("SaContract"), InlineData("SaContractAfterSale"), InlineData("SaContractAttach"), InlineData("SaContractClient")]
		[InlineData("SaContractFee"), InlineData("SaContractFitmentOption"), InlineData("SaDiscountProgram"), InlineData("SaDiscountRecords")]
		[InlineData("SaDiscountRemove"), InlineData("SaFitmentOption"), InlineData("SaFitmentPackage"), InlineData("SaFitmentPackageOption")]
		[InlineData("SaFitmentType"), InlineData("SaFloor"), InlineData("SaHelpPayType"), InlineData("SaIntent")]
		[InlineData("SaMarketPlan"), InlineData("SaMarketPlanDtl"), InlineData("SaMaterial"), InlineData("SaMaterialFlow")]
		[InlineData("SaMember"), InlineData("SaMemberAct"), InlineData("SaMemberLevel"), InlineData("SaMemberLevelUp"), InlineData("SaMemberPoint")]
		[InlineData("SaMemberPointCash"), InlineData("SaMemberPointOption"), InlineData("SaMemberRoomPointOption"), InlineData("SaModel"), InlineData("SaOrders")]
		[InlineData("SaPayMode"), InlineData("SaPayModeDtl"), InlineData("SaPayPlan"), InlineData("SaPayment"), InlineData("SaPaymentDtl")]
		[InlineData("SaPriceSubject"), InlineData("SaPrintTemplate"), InlineData("SaPrivileges"), InlineData("SaProject"), InlineData("SaQuestion")]
		[InlineData("SaQuestionItems"), InlineData("SaReClient"), InlineData("SaReSales"), InlineData("SaRegion"), InlineData("SaRegionExtra")]
		[InlineData("SaResearch"), InlineData("SaResearchQuestion"), InlineData("SaRoom"), InlineData("SaRoomAttach"), InlineData("SaRoomElement"),
		 InlineData("SaRoomExtra"), InlineData("SaRoomOwner"), InlineData("SaRoomPriceCtrl"), InlineData("SaRoomPriceSet"), InlineData("SaRoomPriceSetDtl"),
		 InlineData("SaSaleControl"), InlineData("SaSalePrompt"), InlineData("SaSalePromptDt"), InlineData("SaSaleReturn"), InlineData("SaSaleReturnHelpPay"),
		 InlineData("SaSalesFee"), InlineData("SaSalesFeeDetail"), InlineData("SaSalesFeeRule"), InlineData("SaSalesFeeRuleDetail"), InlineData("SaSubmitHouseBalance"),
		 InlineData("SaVoucher"), InlineData("SaVoucherDtl"), InlineData("SaYuqiOption"), InlineData("SaYuqiOptionDtl")]
		public void TableIsMaintainedThroughItsService(string table)
		{
			// Most of Check's assertions carry the table name and the step in their failure
			// message.
			TableMaintenance.Check(table);
		}

		[Fact]
		public void BuildingKeepsItsFloors()
		{
			// The collection name is a property of the parent entity; its generic argument is the
			// child type that gets filled and saved.
			TableMaintenance.CheckChildren("SaBuilding", "SaFloorCollection");
		}

		[Fact]
		public void BuildingKeepsItsChambers()
		{
			TableMaintenance.CheckChildren("SaBuilding", "SaChamberCollection");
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
			// Uses the generated service bases directly; the contracts and rooms carry only a code
			// or a name.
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
			// Each room is linked to one contract, so the rooms found for the first contract are
			// just the attached room and not the other one.
			Assert.Equal(room, Assert.Single(rooms.GetByContractIdFromSaContractAttach(first.CId)).RId);

			// The reverse lookup from a room id gives only the first contract.
			TList<SaContract> found = contracts.GetByRoomIdFromSaContractAttach(room);
			Assert.Single(found);
			Assert.Equal(first.CId, found[0].CId);
			int total;
			// The paged overload, page 0 of length 10, finds the one contract linked to the other
			// room and reports a total of 1.
			Assert.Single(contracts.GetByRoomIdFromSaContractAttach(other.RId, 0, 10, out total));
			Assert.Equal(1, total);
		}

		[Fact]
		public void MaterialStateIsTheStateOfItsFlow()
		{
			// A random contract number keeps this material apart from rows left by other runs.
			int contract = new Random().Next(100000, 900000);
			SaMaterialFlow flow = new SaMaterialFlow { ContractId = contract, State = (int)Material.收到 };
			new SaMaterialFlowService().Insert(flow);
			// The material is tied to the flow by MaterialFlowId and is looked up by its name and
			// contract number.
			new SaMaterialService().Insert(new SaMaterial { ContractId = contract, MMaterialName = "购房合同", MaterialFlowId = flow.MfId });

			// The expected text is the name of the flow's State member; a material name with no
			// row for the contract is expected to give 未发送.
			Assert.Equal("收到", new SaMaterialFlowService().GetMaterialState("购房合同", contract));
			Assert.Equal("未发送", new SaMaterialFlowService().GetMaterialState("身份证", contract));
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
