/*
 * Connects SaModel to the base helpers: MId is the single-entity column for delete and GetOne,
 * while MHouseType and ProjectId are list filters through GetBy, each with a paged overload that
 * returns a count. NetTiersProvider exposes the provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaModelProviderBaseCore : EntityProviderBaseCore<SaModel, SaModelKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mId) { return DeleteBy(tm, "MId", _mId); }
		/// <summary>
		/// Renaming this column means changing the "MHouseType" literal in both overloads, which
		/// the compiler will not flag.
		/// </summary>
		public virtual TList<SaModel> GetByMHouseType(TransactionManager tm, int _mHouseType) { return GetBy(tm, "MHouseType", _mHouseType); }
		public virtual TList<SaModel> GetByMHouseType(TransactionManager tm, int _mHouseType, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MHouseType", _mHouseType); }
		public virtual SaModel GetByMId(TransactionManager tm, int _mId) { return GetOne(tm, "MId", _mId); }
		public virtual SaModel GetByMId(TransactionManager tm, int _mId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MId", _mId); }
		public virtual TList<SaModel> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaModel> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaModelProviderBaseCore SaModelProvider { get { return TableProvider<SaModelProviderBaseCore>(); } }
	}
}
