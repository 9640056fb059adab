/*
 * Fixes the generic DeleteBy and GetOne helpers to the MrpoId column for SaMemberRoomPointOption
 * and makes the provider reachable from NetTiersProvider via TableProvider; renaming the column
 * means editing three string literals the compiler does not check.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMemberRoomPointOptionProviderBaseCore : EntityProviderBaseCore<SaMemberRoomPointOption, SaMemberRoomPointOptionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mrpoId) { return DeleteBy(tm, "MrpoId", _mrpoId); }
		public virtual SaMemberRoomPointOption GetByMrpoId(TransactionManager tm, int _mrpoId) { return GetOne(tm, "MrpoId", _mrpoId); }
		public virtual SaMemberRoomPointOption GetByMrpoId(TransactionManager tm, int _mrpoId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MrpoId", _mrpoId); }
	}

	public partial class NetTiersProvider
	{
		public SaMemberRoomPointOptionProviderBaseCore SaMemberRoomPointOptionProvider { get { return TableProvider<SaMemberRoomPointOptionProviderBaseCore>(); } }
	}
}
