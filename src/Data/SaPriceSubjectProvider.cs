/*
 * Maps SaPriceSubject to the base helpers: PsId selects or deletes one entity through GetOne and
 * DeleteBy, and ProjectId returns a TList through GetBy, with a paged overload that also fills
 * count. NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPriceSubjectProviderBaseCore : EntityProviderBaseCore<SaPriceSubject, SaPriceSubjectKey>
	{
		public virtual bool Delete(TransactionManager tm, int _psId) { return DeleteBy(tm, "PsId", _psId); }
		/// <summary>
		/// ProjectId is a plain int here, while SaPrintTemplate takes it as int?.
		/// </summary>
		public virtual TList<SaPriceSubject> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaPriceSubject> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		public virtual SaPriceSubject GetByPsId(TransactionManager tm, int _psId) { return GetOne(tm, "PsId", _psId); }
		public virtual SaPriceSubject GetByPsId(TransactionManager tm, int _psId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PsId", _psId); }
	}

	public partial class NetTiersProvider
	{
		public SaPriceSubjectProviderBaseCore SaPriceSubjectProvider { get { return TableProvider<SaPriceSubjectProviderBaseCore>(); } }
	}
}
