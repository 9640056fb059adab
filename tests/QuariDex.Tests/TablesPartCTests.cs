using System;
using Xunit;

namespace QuariDex.Tests
{
	public class TablesPartCTests : DatabaseTest
	{
		[Theory]
		[InlineData("SaMember"), InlineData("SaMemberAct"), InlineData("SaMemberLevel"), InlineData("SaMemberLevelUp"), InlineData("SaMemberPoint")]
		[InlineData("SaMemberPointCash"), InlineData("SaMemberPointOption"), InlineData("SaMemberRoomPointOption")]
		public void TableIsMaintainedThroughItsService(string table)
		{
			TableMaintenance.Check(table);
		}
	}
}
