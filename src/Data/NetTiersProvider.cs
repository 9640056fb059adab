using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using QuariDex.Data.SqlClient;

namespace QuariDex.Data.Bases
{
	/// <summary>
	/// The data provider: raw SQL for the hand-written services, and one provider per table
	/// (each table's file adds its <c>&lt;E&gt;Provider</c> property to this partial class).
	/// </summary>
	public abstract partial class NetTiersProvider
	{
		private readonly Dictionary<Type, object> tableProviders = new Dictionary<Type, object>();

		/// <summary>Opens a connection and begins a transaction on it.</summary>
		public abstract TransactionManager CreateTransaction();

		public abstract object ExecuteScalar(TransactionManager transactionManager, SqlCommand command);
		public abstract int ExecuteNonQuery(TransactionManager transactionManager, SqlCommand command);
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, SqlCommand command);

		public object ExecuteScalar(SqlCommand command)
		{
			return ExecuteScalar(null, command);
		}

		public object ExecuteScalar(CommandType commandType, string commandText)
		{
			return ExecuteScalar(null, new SqlCommand(commandText) { CommandType = commandType });
		}

		public DataSet ExecuteDataSet(SqlCommand command)
		{
			return ExecuteDataSet(null, command);
		}

		public DataSet ExecuteDataSet(CommandType commandType, string commandText)
		{
			return ExecuteDataSet(null, new SqlCommand(commandText) { CommandType = commandType });
		}

		/// <summary>The provider of one table, made on first use.</summary>
		protected T TableProvider<T>() where T : IEntityProvider, new()
		{
			object provider;
			if (!tableProviders.TryGetValue(typeof(T), out provider))
			{
				T created = new T();
				created.DataProvider = this;
				tableProviders[typeof(T)] = provider = created;
			}
			return (T)provider;
		}
	}

	/// <summary>What a table provider needs from the data provider that made it.</summary>
	public interface IEntityProvider
	{
		NetTiersProvider DataProvider { get; set; }
	}
}

namespace QuariDex.Data
{
	/// <summary>
	/// The configured data provider, from the connection string named "QuariDex" of the
	/// application's configuration (its providerName names the ADO.NET provider).
	/// </summary>
	public static partial class DataRepository
	{
		private static Bases.NetTiersProvider provider;

		public static Bases.NetTiersProvider Provider
		{
			get
			{
				if (provider == null)
				{
					ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["QuariDex"];
					provider = new SqlNetTiersProvider(settings.ConnectionString, settings.ProviderName);
				}
				return provider;
			}
		}
	}
}
