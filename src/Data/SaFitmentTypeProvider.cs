/*
 * Reads and deletes SaFitmentType rows, fetching one by FId or all of a project's types by
 * ProjectId. Each method forwards its column name and value to the inherited provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaFitmentTypeProviderBaseCore : EntityProviderBaseCore<SaFitmentType, SaFitmentTypeKey>
	{
		public virtual bool Delete(TransactionManager tm, int _fId) { return DeleteBy(tm, "FId", _fId); }
		public virtual SaFitmentType GetByFId(TransactionManager tm, int _fId) { return GetOne(tm, "FId", _fId); }
		public virtual SaFitmentType GetByFId(TransactionManager tm, int _fId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "FId", _fId); }
		/// <summary>
		/// The paged overload passes start and pageLength through and takes count back from GetBy.
		/// </summary>
		public virtual TList<SaFitmentType> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaFitmentType> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaFitmentTypeProviderBaseCore SaFitmentTypeProvider { get { return TableProvider<SaFitmentTypeProviderBaseCore>(); } }
	}
}
