/*
 * Fixes DeleteBy and GetOne to the PId column for SaProject and exposes the provider as a
 * NetTiersProvider property obtained from TableProvider; the paged GetOne overload also fills
 * count.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaProjectProviderBaseCore : EntityProviderBaseCore<SaProject, SaProjectKey>
	{
		public virtual bool Delete(TransactionManager tm, int _pId) { return DeleteBy(tm, "PId", _pId); }
		public virtual SaProject GetByPId(TransactionManager tm, int _pId) { return GetOne(tm, "PId", _pId); }
		public virtual SaProject GetByPId(TransactionManager tm, int _pId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PId", _pId); }
	}

	public partial class NetTiersProvider
	{
		public SaProjectProviderBaseCore SaProjectProvider { get { return TableProvider<SaProjectProviderBaseCore>(); } }
	}
}
