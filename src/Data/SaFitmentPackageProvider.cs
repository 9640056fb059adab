/*
 * Reads and deletes SaFitmentPackage rows, fetching one by FId or listing them by FitmentTypeId or
 * ProjectId. Each method hands a single column name and value to the inherited GetOne, GetBy or
 * DeleteBy. Every lookup has a paged overload whose count is filled by the base call.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaFitmentPackageProviderBaseCore : EntityProviderBaseCore<SaFitmentPackage, SaFitmentPackageKey>
	{
		/// <summary>
		/// FId here is this entity's own column; the fitment option and fitment type providers use
		/// the same name for their own entities.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _fId) { return DeleteBy(tm, "FId", _fId); }
		public virtual SaFitmentPackage GetByFId(TransactionManager tm, int _fId) { return GetOne(tm, "FId", _fId); }
		public virtual SaFitmentPackage GetByFId(TransactionManager tm, int _fId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "FId", _fId); }
		public virtual TList<SaFitmentPackage> GetByFitmentTypeId(TransactionManager tm, int _fitmentTypeId) { return GetBy(tm, "FitmentTypeId", _fitmentTypeId); }
		public virtual TList<SaFitmentPackage> GetByFitmentTypeId(TransactionManager tm, int _fitmentTypeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FitmentTypeId", _fitmentTypeId); }
		public virtual TList<SaFitmentPackage> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaFitmentPackage> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaFitmentPackageProviderBaseCore SaFitmentPackageProvider { get { return TableProvider<SaFitmentPackageProviderBaseCore>(); } }
	}
}
