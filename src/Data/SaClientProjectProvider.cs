/*
 * Gives client-project rows a single lookup by CpId and list lookups by ClientId or ProjectId,
 * plus delete by CpId. All of them pass literal column names to EntityProviderBaseCore, and
 * NetTiersProvider publishes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientProjectProviderBaseCore : EntityProviderBaseCore<SaClientProject, SaClientProjectKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cpId) { return DeleteBy(tm, "CpId", _cpId); }
		/// <summary>
		/// The client and project filters are separate methods, and neither restricts by the other
		/// column.
		/// </summary>
		public virtual TList<SaClientProject> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaClientProject> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaClientProject GetByCpId(TransactionManager tm, int _cpId) { return GetOne(tm, "CpId", _cpId); }
		public virtual SaClientProject GetByCpId(TransactionManager tm, int _cpId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CpId", _cpId); }
		public virtual TList<SaClientProject> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		/// <summary>
		/// In this paged project lookup, start and pageLength go straight to GetBy, and count is
		/// set there and returned through the out parameter.
		/// </summary>
		public virtual TList<SaClientProject> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaClientProjectProviderBaseCore SaClientProjectProvider { get { return TableProvider<SaClientProjectProviderBaseCore>(); } }
	}
}
