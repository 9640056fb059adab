using System;
using System.Data;
using System.Data.Common;

namespace QuariDex.Data
{
	/// <summary>
	/// One open connection and the transaction begun on it. Commit and Rollback end both.
	/// </summary>
	public class TransactionManager
	{
		private DbConnection connection;
		private DbTransaction transaction;

		public TransactionManager(DbConnection connection)
		{
			this.connection = connection;
			if (connection.State != ConnectionState.Open) connection.Open();
			transaction = connection.BeginTransaction();
		}

		public bool IsOpen
		{
			get { return transaction != null; }
		}

		public DbConnection Connection
		{
			get { return connection; }
		}

		public DbTransaction TransactionObject
		{
			get { return transaction; }
		}

		public void Commit()
		{
			End(true);
		}

		public void Rollback()
		{
			End(false);
		}

		private void End(bool commit)
		{
			if (transaction == null) return;
			try
			{
				if (commit) transaction.Commit(); else transaction.Rollback();
			}
			finally
			{
				transaction = null;
				connection.Close();
			}
		}
	}

	/// <summary>How DeepLoad treats the child types it is given.</summary>
	public enum DeepLoadType
	{
		IncludeChildren,
		ExcludeChildren
	}

	/// <summary>How DeepSave treats the child types it is given.</summary>
	public enum DeepSaveType
	{
		IncludeChildren,
		ExcludeChildren
	}

	/// <summary>A filter handed to a provider's Find: the where-text and its parameter values.</summary>
	public interface IFilterParameterCollection
	{
		string GetWhereClause(System.Type entityType, string parameterPrefix, System.Collections.Generic.List<object> parameterValues);
	}

	/// <summary>A list of sort columns; ToString gives the ORDER BY text.</summary>
	public interface ISortColumnCollection
	{
	}
}
