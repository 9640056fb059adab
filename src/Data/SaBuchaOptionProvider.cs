/*
 * Fetches option rows singly by BoId or as a list by ProjectId, and deletes by BoId. Each call
 * forwards a column-name string and a value to the base helpers, and NetTiersProvider exposes the
 * provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaBuchaOptionProviderBaseCore : EntityProviderBaseCore<SaBuchaOption, SaBuchaOptionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _boId) { return DeleteBy(tm, "BoId", _boId); }
		public virtual SaBuchaOption GetByBoId(TransactionManager tm, int _boId) { return GetOne(tm, "BoId", _boId); }
		public virtual SaBuchaOption GetByBoId(TransactionManager tm, int _boId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BoId", _boId); }
		/// <summary>
		/// ProjectId is int? here, so a null project id is handed straight to GetBy.
		/// </summary>
		public virtual TList<SaBuchaOption> GetByProjectId(TransactionManager tm, int? _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaBuchaOption> GetByProjectId(TransactionManager tm, int? _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaBuchaOptionProviderBaseCore SaBuchaOptionProvider { get { return TableProvider<SaBuchaOptionProviderBaseCore>(); } }
	}
}
