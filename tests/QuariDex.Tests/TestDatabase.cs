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
			string[] schemaFiles = Directory.GetFiles(database, "*.sql");
			Array.Sort(schemaFiles); // Platform.sql (the UFIDA dictionary) before QuariDex.sql
			SqlServerStandInDatabase.Create(ConfigurationManager.ConnectionStrings["QuariDex"].ConnectionString, schemaFiles);
			created = true;
		}
	}
}
