/*
 * Reads and deletes SaDiscountRemove rows: one row by DrId, lists by DiscountIdp or Discountf, and
 * deletion by DrId. Every method passes its column name to the inherited GetOne, GetBy or DeleteBy
 * exactly as written, including the casing of "DiscountIdp" and "Discountf".
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaDiscountRemoveProviderBaseCore : EntityProviderBaseCore<SaDiscountRemove, SaDiscountRemoveKey>
	{
		public virtual bool Delete(TransactionManager tm, int _drId) { return DeleteBy(tm, "DrId", _drId); }
		/// <summary>
		/// The method name mirrors the column string, and only the string is what reaches GetBy.
		/// </summary>
		public virtual TList<SaDiscountRemove> GetByDiscountIdp(TransactionManager tm, int _discountIdp) { return GetBy(tm, "DiscountIdp", _discountIdp); }
		public virtual TList<SaDiscountRemove> GetByDiscountIdp(TransactionManager tm, int _discountIdp, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "DiscountIdp", _discountIdp); }
		public virtual TList<SaDiscountRemove> GetByDiscountf(TransactionManager tm, int _discountf) { return GetBy(tm, "Discountf", _discountf); }
		public virtual TList<SaDiscountRemove> GetByDiscountf(TransactionManager tm, int _discountf, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "Discountf", _discountf); }
		public virtual SaDiscountRemove GetByDrId(TransactionManager tm, int _drId) { return GetOne(tm, "DrId", _drId); }
		public virtual SaDiscountRemove GetByDrId(TransactionManager tm, int _drId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "DrId", _drId); }
	}

	public partial class NetTiersProvider
	{
		public SaDiscountRemoveProviderBaseCore SaDiscountRemoveProvider { get { return TableProvider<SaDiscountRemoveProviderBaseCore>(); } }
	}
}
