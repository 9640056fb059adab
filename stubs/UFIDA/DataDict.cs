// Stand-in for the UFIDA platform's data dictionary check: whether a row may be deleted, answered from
// the dictionary tables tblField/tblTable (stubs/UFIDA/Platform.sql) in the database of the connection
// string "QuariDex", through the ADO.NET provider that its providerName names.
using System.Data;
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
			using (DbConnection connection = PlatformDatabase.Open())
			{
				DataTable references = PlatformDatabase.Table(connection, null,
					"select tf.TableName, tf.FieldName, isnull(tt.TableDesc, tf.TableName) as TableDesc from tblField tf"
					+ " left join tblTable tt on tt.TableName = tf.TableName where tf.ReferenceTable = @table",
					"@table", name);
				foreach (DataRow reference in references.Rows)
					if (PlatformDatabase.Scalar(connection, null,
						"select top 1 1 from " + reference[0] + " where " + reference[1] + " = @id", "@id", id) != null)
						return "该记录已被" + reference["TableDesc"] + "引用，不允许删除！";
			}
			return "";
		}
	}
}
