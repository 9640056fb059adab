// Stand-in for the UFIDA platform's data dictionary check: whether a row may be deleted, answered from
// the dictionary tables tblField/tblTable (stubs/UFIDA/Platform.sql) in the database of the connection
// string "QuariDex", through the ADO.NET provider that its providerName names.
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;

namespace UFIDA
{
	public static class DataDict
	{
		/// <summary>
		/// "" when no row of a table that the dictionary lists as referencing <paramref name="table"/>
		/// holds <paramref name="id"/>; otherwise the refusal, naming the first such table by its
		/// description. <paramref name="table"/> is a plain table name or a three-part name (QuariDex.dbo.SaRoom).
		/// </summary>
		public static string CanDelete(string table, string id)
		{
			string name = table.Substring(table.LastIndexOf('.') + 1);
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["QuariDex"];
			DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
			using (DbConnection connection = factory.CreateConnection())
			{
				connection.ConnectionString = settings.ConnectionString;
				connection.Open();

				var references = new List<string[]>();
				using (DbCommand command = Command(connection,
					"select tf.TableName, tf.FieldName, isnull(tt.TableDesc, tf.TableName) from tblField tf"
					+ " left join tblTable tt on tt.TableName = tf.TableName where tf.ReferenceTable = @table",
					"@table", name))
				using (DbDataReader reader = command.ExecuteReader())
					while (reader.Read())
						references.Add(new[] { reader.GetString(0), reader.GetString(1), reader.GetString(2) });

				foreach (string[] reference in references)
					using (DbCommand command = Command(connection,
						"select top 1 1 from " + reference[0] + " where " + reference[1] + " = @id", "@id", id))
						if (command.ExecuteScalar() != null)
							return "该记录已被" + reference[2] + "引用，不允许删除！";
			}
			return "";
		}

		static DbCommand Command(DbConnection connection, string text, string parameterName, string value)
		{
			DbCommand command = connection.CreateCommand();
			command.CommandText = text;
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = parameterName;
			parameter.Value = value;
			command.Parameters.Add(parameter);
			return command;
		}
	}
}
