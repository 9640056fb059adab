using Xunit;

namespace QuariDex.Tests
{
	public class TablesPartATests : DatabaseTest
	{
		[Theory]
		[InlineData("HeSuanClient"), InlineData("SaAfterSale"), InlineData("SaAreaChange"), InlineData("SaBuchaOption"), InlineData("SaBuchaOptionDtl")]
		[InlineData("SaBuilding"), InlineData("SaBuildingExtra"), InlineData("SaBuildingPriceElement"), InlineData("SaBuildingPriceGroup"), InlineData("SaBuildingPriceGroupDetails")]
		[InlineData("SaCardLoss"), InlineData("SaCarryOver"), InlineData("SaChamber"), InlineData("SaClientAnswer"), InlineData("SaClientAnswerDtl"), InlineData("SaClientAnswers")]
		[InlineData("SaClientContact"), InlineData("SaClientProject"), InlineData("SaComplaint"), InlineData("SaComplaintFault"), InlineData("SaComplaintMemo")]
		[InlineData("SaComplaintProcessing"), InlineData("SaComplaintReturnVisit"), InlineData("SaComplaintWarning")]
		public void TableIsMaintainedThroughItsService(string table)
		{
			TableMaintenance.Check(table);
		}

		[Fact]
		public void BuildingKeepsItsFloors()
		{
			TableMaintenance.CheckChildren("SaBuilding", "SaFloorCollection");
		}

		[Fact]
		public void BuildingKeepsItsChambers()
		{
			TableMaintenance.CheckChildren("SaBuilding", "SaChamberCollection");
		}
	}
}
