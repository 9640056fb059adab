using System;
using System.Configuration;
using System.IO;
using QuariDex.Entities;
using QuariDex.Services;
using SqlServerStandIn;

namespace QuariDex.Example
{
	/// <summary>
	/// The start: prepares the database named in App.config from the product's schema, then
	/// registers a client with its personal record and a phone through the services, and reads
	/// the client's name back.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
			string[] schemaFiles = Directory.GetFiles(database, "*.sql");
			Array.Sort(schemaFiles); // Platform.sql (the UFIDA dictionary) before QuariDex.sql
			SqlServerStandInDatabase.Create(ConfigurationManager.ConnectionStrings["QuariDex"].ConnectionString, schemaFiles);
			Console.WriteLine("Database prepared from " + database);

			SaClient client = SaClientServiceBase.CreateSaClient(0, "admin", DateTime.Now);
			new SaClientService().Insert(client);
			Console.WriteLine("Client {0} stored", client.CId);

			SaClientPersonal personal = SaClientPersonalServiceBase.CreateSaClientPersonal(client.CId, "李明", 1, "中国",
				"身份证", "110101199001010011", new DateTime(1990, 1, 1), null, "北京", "北京市东城区", "100010", "", "liming@example.com", "", "13800000000");
			new SaClientPersonalService().Insert(personal);
			Console.WriteLine("Personal record of client {0} stored", personal.CpClientId);

			SaPhone phone = SaPhoneServiceBase.CreateSaPhone(client.CId, "1", "010-65000000", "", "13800000000", "住宅");
			new SaPhoneService().Insert(phone);
			Console.WriteLine("Phone {0} stored for client {1}", phone.PId, phone.PClientCode);

			Console.WriteLine("Client name read back: " + SaClientService.GetClientName(client.CId));
		}
	}
}
