/*
 * Runs commands on connections from the configured ADO.NET factory. Run picks either the open
 * transaction's connection or a fresh one, copies the command onto it, runs the given action and
 * writes output parameters back. The three Execute methods differ only in that action.
 * CreateTransaction builds the TransactionManager whose connection Run later reuses.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using QuariDex.Data.Bases;

namespace QuariDex.Data.SqlClient
{
	/// <summary>
	/// The data provider over an ADO.NET provider named in the configuration. It copies the text,
	/// type and parameters of each command it is handed onto a command of its own connection: the
	/// transaction's, or a new one that is closed again after the command.
	/// </summary>
	public class SqlNetTiersProvider : NetTiersProvider
	{
		private readonly DbProviderFactory factory;
		private readonly string connectionString;

		public SqlNetTiersProvider(string connectionString, string providerName)
		{
			this.connectionString = connectionString;
			factory = DbProviderFactories.GetFactory(providerName);
		}

		public override TransactionManager CreateTransaction()
		{
			DbConnection connection = factory.CreateConnection();
			connection.ConnectionString = connectionString;
			return new TransactionManager(connection);
		}

		public override object ExecuteScalar(TransactionManager transactionManager, SqlCommand command)
		{
			return Run(transactionManager, command, delegate(DbCommand c)
			{
				object value = c.ExecuteScalar();
				// DBNull becomes null, so callers see null both for an SQL NULL and for an empty
				// result.
				return value == DBNull.Value ? null : value;
			});
		}

		public override int ExecuteNonQuery(TransactionManager transactionManager, SqlCommand command)
		{
			return (int)Run(transactionManager, command, delegate(DbCommand c) { return c.ExecuteNonQuery(); });
		}

		public override DataSet ExecuteDataSet(TransactionManager transactionManager, SqlCommand command)
		{
			return (DataSet)Run(transactionManager, command, delegate(DbCommand c)
			{
				DataSet dataSet = new DataSet();
				using (DbDataReader reader = c.ExecuteReader())
				{
					// The do-while reads the first result set before asking for the next one, so a
					// command that returns no rows still yields one empty table.
					do
					{
						DataTable table = new DataTable();
						for (int i = 0; i < reader.FieldCount; i++)
						{
							string name = reader.GetName(i);
							// A repeated column name gets its ordinal appended, since
							// DataColumnCollection rejects duplicates; for example, a second Id at
							// ordinal 3 becomes Id3.
							table.Columns.Add(table.Columns.Contains(name) ? name + i : name, reader.GetFieldType(i));
						}
						object[] values = new object[reader.FieldCount];
						while (reader.Read())
						{
							reader.GetValues(values);
							table.Rows.Add(values);
						}
						dataSet.Tables.Add(table);
					} while (reader.NextResult());
				}
				return dataSet;
			});
		}

		private object Run(TransactionManager transactionManager, SqlCommand command, Func<DbCommand, object> action)
		{
			// Without a manager, or with one that has ended (IsOpen turns false after Commit or
			// Rollback), Run opens its own connection and closes it afterwards.
			bool own = transactionManager == null || !transactionManager.IsOpen;
			DbConnection connection = own ? factory.CreateConnection() : transactionManager.Connection;
			try
			{
				if (own)
				{
					connection.ConnectionString = connectionString;
					connection.Open();
				}
				using (DbCommand copy = connection.CreateCommand())
				{
					copy.CommandText = command.CommandText;
					copy.CommandType = command.CommandType;
					// A command on a connection with a pending transaction must be enlisted in
					// that transaction.
					if (!own) copy.Transaction = transactionManager.TransactionObject;
					foreach (SqlParameter parameter in command.Parameters)
					{
						DbParameter p = copy.CreateParameter();
						p.ParameterName = parameter.ParameterName;
						p.Direction = parameter.Direction;
						p.Value = parameter.Value ?? DBNull.Value;
						copy.Parameters.Add(p);
					}
					object result = action(copy);
					// The copies were added in the original order, so index i matches in both
					// lists; non-Input values are written back so callers can read them.
					for (int i = 0; i < copy.Parameters.Count; i++)
						if (copy.Parameters[i].Direction != ParameterDirection.Input)
							command.Parameters[i].Value = copy.Parameters[i].Value;
					return result;
				}
			}
			finally
			{
				// The finally block closes Run's own connection even when the action throws, while
				// a transaction's connection stays open for its manager.
				if (own) connection.Close();
			}
		}
	}
}
