using System;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	/// <summary>
	/// The connection scope of the current thread: the data provider and the transaction the
	/// services share. A transaction begun by <see cref="CreateTransaction"/> belongs to the caller,
	/// who commits it: while it is open <see cref="HasTransaction"/> is true and the services only
	/// join it. A transaction that a service asks for itself (ValidateOrCreateTransaction) stays the
	/// scope's until a write commits it, so reads leave no work behind.
	/// </summary>
	public class ConnectionScope : IConnectionScope
	{
		[ThreadStatic]
		private static ConnectionScope current;
		private NetTiersProvider dataProvider;
		private bool callerOwned;

		public static ConnectionScope Current
		{
			get { return current ?? (current = new ConnectionScope()); }
		}

		public string ConnectionStringKey { get; set; }
		public string DynamicConnectionString { get; set; }
		public TransactionManager TransactionManager { get; set; }

		public NetTiersProvider DataProvider
		{
			get { return dataProvider ?? DataRepository.Provider; }
			set { dataProvider = value; }
		}

		/// <summary>True while a transaction begun by the caller is open.</summary>
		public bool HasTransaction
		{
			get { return callerOwned && IsOpen; }
		}

		private bool IsOpen
		{
			get { return TransactionManager != null && TransactionManager.IsOpen; }
		}

		/// <summary>Begins a transaction that the caller commits or rolls back; the services join it.</summary>
		public static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = ValidateOrCreateTransaction();
			Current.callerOwned = true;
			return transactionManager;
		}

		public static TransactionManager ValidateOrCreateTransaction()
		{
			return ValidateOrCreateTransaction(false);
		}

		/// <summary>
		/// The open transaction of the scope, or a new one; with noTranByDefault none is begun, and
		/// the open one or null is returned.
		/// </summary>
		public static TransactionManager ValidateOrCreateTransaction(bool noTranByDefault)
		{
			ConnectionScope scope = Current;
			if (!scope.IsOpen && !noTranByDefault)
			{
				scope.TransactionManager = scope.DataProvider.CreateTransaction();
				scope.callerOwned = false;
			}
			return scope.IsOpen ? scope.TransactionManager : null;
		}
	}
}
