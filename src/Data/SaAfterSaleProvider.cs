/*
 * Deletes and looks up after-sale rows by naming a column as a string and passing it, with a
 * value, to the generic EntityProviderBaseCore helpers. The provider is exposed as a property on
 * the shared NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaAfterSaleProviderBaseCore : EntityProviderBaseCore<SaAfterSale, SaAfterSaleKey>
	{
		public virtual bool Delete(TransactionManager tm, int _asId) { return DeleteBy(tm, "AsId", _asId); }
		public virtual SaAfterSale GetByAsId(TransactionManager tm, int _asId) { return GetOne(tm, "AsId", _asId); }
		public virtual SaAfterSale GetByAsId(TransactionManager tm, int _asId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "AsId", _asId); }
		/// <summary>
		/// The nullable parent id is passed to GetBy unchanged, so a null argument becomes the
		/// filter value.
		/// </summary>
		public virtual TList<SaAfterSale> GetByAsParentId(TransactionManager tm, int? _asParentId) { return GetBy(tm, "AsParentId", _asParentId); }
		public virtual TList<SaAfterSale> GetByAsParentId(TransactionManager tm, int? _asParentId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "AsParentId", _asParentId); }
	}

	public partial class NetTiersProvider
	{
		/// <summary>
		/// The getter calls TableProvider on every access and returns whatever instance it yields
		/// for this type.
		/// </summary>
		public SaAfterSaleProviderBaseCore SaAfterSaleProvider { get { return TableProvider<SaAfterSaleProviderBaseCore>(); } }
	}
}
