/*
 * Gives the HeSuanClient table a delete and lookups by its Id column, and one provider instance,
 * made on first use, reached through NetTiersProvider and DataRepository.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class HeSuanClientProviderBaseCore : EntityProviderBaseCore<HeSuanClient, HeSuanClientKey>
	{
		public virtual bool Delete(TransactionManager tm, int _id) { return DeleteBy(tm, "Id", _id); }
		public virtual HeSuanClient GetById(TransactionManager tm, int _id) { return GetOne(tm, "Id", _id); }
		/// <summary>
		/// start and pageLength page the rows with that Id; count receives how many rows have it.
		/// </summary>
		public virtual HeSuanClient GetById(TransactionManager tm, int _id, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "Id", _id); }
	}

	public partial class NetTiersProvider
	{
		public HeSuanClientProviderBaseCore HeSuanClientProvider { get { return TableProvider<HeSuanClientProviderBaseCore>(); } }
	}
}

namespace QuariDex.Data
{
	public static partial class DataRepository
	{
		public static Bases.HeSuanClientProviderBaseCore HeSuanClientProvider { get { return Provider.HeSuanClientProvider; } }
	}
}
