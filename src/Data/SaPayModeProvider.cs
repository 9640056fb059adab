/*
 * Fixes DeleteBy and GetOne to the PmId column for SaPayMode, with a paged GetOne overload that
 * also fills count, and exposes the provider as a NetTiersProvider property obtained from
 * TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPayModeProviderBaseCore : EntityProviderBaseCore<SaPayMode, SaPayModeKey>
	{
		public virtual bool Delete(TransactionManager tm, int _pmId) { return DeleteBy(tm, "PmId", _pmId); }
		public virtual SaPayMode GetByPmId(TransactionManager tm, int _pmId) { return GetOne(tm, "PmId", _pmId); }
		public virtual SaPayMode GetByPmId(TransactionManager tm, int _pmId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PmId", _pmId); }
	}

	public partial class NetTiersProvider
	{
		public SaPayModeProviderBaseCore SaPayModeProvider { get { return TableProvider<SaPayModeProviderBaseCore>(); } }
	}
}
