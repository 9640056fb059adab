/*
 * Routes SaMemberPointOption deletes and lookups to the base helpers with the column name MpoId
 * fixed as a string, and publishes the provider as a NetTiersProvider property backed by
 * TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberPointOptionProviderBaseCore : EntityProviderBaseCore<SaMemberPointOption, SaMemberPointOptionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mpoId) { return DeleteBy(tm, "MpoId", _mpoId); }
		public virtual SaMemberPointOption GetByMpoId(TransactionManager tm, int _mpoId) { return GetOne(tm, "MpoId", _mpoId); }
		/// <summary>
		/// The paged overload still returns one entity; count is the out value that GetOne must
		/// fill.
		/// </summary>
		public virtual SaMemberPointOption GetByMpoId(TransactionManager tm, int _mpoId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MpoId", _mpoId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberPointOptionProviderBaseCore SaMemberPointOptionProvider { get { return TableProvider<SaMemberPointOptionProviderBaseCore>(); } }
	}
}
