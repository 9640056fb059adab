// Stand-in for the UFIDA platform's own database access, shared by the voucher stand-ins: the platform's
// settings (Account, SystemUser, ...) and the U8 ledger's tables (stubs/UFIDA/Platform.sql) live in the
// database of the connection string "QuariDex", reached through the ADO.NET provider its providerName
// names. Every value goes in as a parameter.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace UFIDA
{
	internal static class PlatformDatabase
	{
		public static DbConnection Open()
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["QuariDex"];
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			connection.ConnectionString = settings.ConnectionString;
			connection.Open();
			return connection;
		}

		/// <summary>The rows of a query run on its own connection; parameters are name, value pairs.</summary>
		public static DataTable Table(string sql, params object[] parameters)
		{
			using (DbConnection connection = Open())
				return Table(connection, null, sql, parameters);
		}

		public static DataTable Table(DbConnection connection, DbTransaction transaction, string sql, params object[] parameters)
		{
			var table = new DataTable();
			using (DbCommand command = Command(connection, transaction, sql, parameters))
			using (DbDataReader reader = command.ExecuteReader())
				table.Load(reader);
			return table;
		}

		public static object Scalar(DbConnection connection, DbTransaction transaction, string sql, params object[] parameters)
		{
			using (DbCommand command = Command(connection, transaction, sql, parameters))
				return command.ExecuteScalar();
		}

		public static int Execute(DbConnection connection, DbTransaction transaction, string sql, params object[] parameters)
		{
			using (DbCommand command = Command(connection, transaction, sql, parameters))
				return command.ExecuteNonQuery();
		}

		static DbCommand Command(DbConnection connection, DbTransaction transaction, string sql, object[] parameters)
		{
			DbCommand command = connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = sql;
			for (int i = 0; i + 1 < parameters.Length; i += 2)
			{
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = (string)parameters[i];
				parameter.Value = parameters[i + 1] ?? DBNull.Value;
				command.Parameters.Add(parameter);
			}
			return command;
		}
	}
}
