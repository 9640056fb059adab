/*
 * Reads and deletes SaDiscountProgram rows, finding one row by DpId or all of a project's rows by
 * ProjectId. Each method forwards directly to the inherited provider methods, with the column name
 * given as a string.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaDiscountProgramProviderBaseCore : EntityProviderBaseCore<SaDiscountProgram, SaDiscountProgramKey>
	{
		public virtual bool Delete(TransactionManager tm, int _dpId) { return DeleteBy(tm, "DpId", _dpId); }
		public virtual SaDiscountProgram GetByDpId(TransactionManager tm, int _dpId) { return GetOne(tm, "DpId", _dpId); }
		public virtual SaDiscountProgram GetByDpId(TransactionManager tm, int _dpId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "DpId", _dpId); }
		/// <summary>
		/// The column names are plain strings, so renaming ProjectId in the table is not caught by
		/// the compiler here.
		/// </summary>
		public virtual TList<SaDiscountProgram> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaDiscountProgram> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaDiscountProgramProviderBaseCore SaDiscountProgramProvider { get { return TableProvider<SaDiscountProgramProviderBaseCore>(); } }
	}
}
