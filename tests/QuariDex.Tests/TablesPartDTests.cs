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
		[InlineData("SaRoomExtra")]
		public void TableIsMaintainedThroughItsService(string table)
		{
			TableMaintenance.Check(table);
		}
	}
}
