using QuariDex.Data;
using QuariDex.Data.Bases;

/// <summary>
/// Service层接口
/// </summary>
namespace QuariDex.Services
{
	/// <summary>
	/// The IConnectionScoped interface.
	/// </summary>
	public interface IConnectionScope
	{
		/// <summary>ConnectionStringKey</summary>
		string ConnectionStringKey { get; set; }

		/// <summary>Database instance to be used for the specified service</summary>
		NetTiersProvider DataProvider { get; set;}

		
		/// <summary>DynamicConnectionString </summary>
		string DynamicConnectionString { get; set; }

		/// <summary>
		/// Whether or not this Service has a transaction started.
		/// </summary>
		bool HasTransaction { get; }


		/// <summary>
		/// Transaction Manager.
		/// </summary>
		TransactionManager TransactionManager { get; set; }
	}
}
