using System;
using System.Configuration;
using System.IO;
using SqlServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuariDex.Tests
{
	/// <summary>
	/// Creates the test database from the product's schema once per run; every test class
	/// derives from this and stores its own rows.
	/// </summary>
	public abstract class DatabaseTest
	{
		private static bool created;

		protected DatabaseTest()
		{
			if (created) return;
			string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
			SqlServerStandInDatabase.Create(ConfigurationManager.ConnectionStrings["QuariDex"].ConnectionString,
				Directory.GetFiles(database, "*.sql"));
			created = true;
		}
	}
}
