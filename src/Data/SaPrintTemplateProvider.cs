/*
 * Binds SaPrintTemplate to the base helpers: PtId is the single-entity column for delete and
 * GetOne, and ProjectId is a list filter through GetBy; NetTiersProvider exposes the provider
 * through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPrintTemplateProviderBaseCore : EntityProviderBaseCore<SaPrintTemplate, SaPrintTemplateKey>
	{
		public virtual bool Delete(TransactionManager tm, int _ptId) { return DeleteBy(tm, "PtId", _ptId); }
		/// <summary>
		/// ProjectId is int? here, so null can be passed and is forwarded unchanged to GetBy; how
		/// null is matched is left to GetBy.
		/// </summary>
		public virtual TList<SaPrintTemplate> GetByProjectId(TransactionManager tm, int? _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaPrintTemplate> GetByProjectId(TransactionManager tm, int? _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		public virtual SaPrintTemplate GetByPtId(TransactionManager tm, int _ptId) { return GetOne(tm, "PtId", _ptId); }
		public virtual SaPrintTemplate GetByPtId(TransactionManager tm, int _ptId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PtId", _ptId); }
	}

	public partial class NetTiersProvider
	{
		public SaPrintTemplateProviderBaseCore SaPrintTemplateProvider { get { return TableProvider<SaPrintTemplateProviderBaseCore>(); } }
	}
}
