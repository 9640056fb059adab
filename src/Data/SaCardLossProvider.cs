/*
 * Deletes and fetches card-loss rows by ClId through the base helpers, and registers the provider
 * on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaCardLossProviderBaseCore : EntityProviderBaseCore<SaCardLoss, SaCardLossKey>
	{
		/// <summary>
		/// "ClId" is passed as text, so it must match the entity's column name exactly.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _clId) { return DeleteBy(tm, "ClId", _clId); }
		public virtual SaCardLoss GetByClId(TransactionManager tm, int _clId) { return GetOne(tm, "ClId", _clId); }
		public virtual SaCardLoss GetByClId(TransactionManager tm, int _clId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "ClId", _clId); }
	}

	public partial class NetTiersProvider
	{
		public SaCardLossProviderBaseCore SaCardLossProvider { get { return TableProvider<SaCardLossProviderBaseCore>(); } }
	}
}
