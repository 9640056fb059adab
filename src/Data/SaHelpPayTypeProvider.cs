/*
 * Reads and deletes SaHelpPayType rows, fetching one by HptId or a project's rows by ProjectId.
 * Each method forwards its column name and value to the inherited provider methods.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaHelpPayTypeProviderBaseCore : EntityProviderBaseCore<SaHelpPayType, SaHelpPayTypeKey>
	{
		/// <summary>
		/// Deletion needs the row's byte[] timestamp as well as its HptId, and both are passed to
		/// DeleteBy in the order named.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _hptId, byte[] _timeStamp) { return DeleteBy(tm, "HptId,TimeStamp", _hptId, _timeStamp); }
		public virtual SaHelpPayType GetByHptId(TransactionManager tm, int _hptId) { return GetOne(tm, "HptId", _hptId); }
		public virtual SaHelpPayType GetByHptId(TransactionManager tm, int _hptId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "HptId", _hptId); }
		public virtual TList<SaHelpPayType> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaHelpPayType> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaHelpPayTypeProviderBaseCore SaHelpPayTypeProvider { get { return TableProvider<SaHelpPayTypeProviderBaseCore>(); } }
	}
}
