/*
 * Reads and deletes SaReSales rows through the base class helpers, naming one column per lookup.
 * It also adds a property to NetTiersProvider that returns the provider. Every method forwards its
 * TransactionManager unchanged.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaReSalesProviderBaseCore : EntityProviderBaseCore<SaReSales, SaReSalesKey>
	{
		/// <summary>
		/// The delete names both RsId and TimeStamp in one comma-separated list, and the values
		/// follow in that order; swapping them would pair each value with the wrong column.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rsId, byte[] _timeStamp) { return DeleteBy(tm, "RsId,TimeStamp", _rsId, _timeStamp); }
		public virtual TList<SaReSales> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaReSales> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		/// <summary>
		/// Single-entity lookup by RsId, with a paged overload that passes start, pageLength and
		/// count through to GetOne.
		/// </summary>
		public virtual SaReSales GetByRsId(TransactionManager tm, int _rsId) { return GetOne(tm, "RsId", _rsId); }
		public virtual SaReSales GetByRsId(TransactionManager tm, int _rsId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RsId", _rsId); }
	}

	public partial class NetTiersProvider
	{
		public SaReSalesProviderBaseCore SaReSalesProvider { get { return TableProvider<SaReSalesProviderBaseCore>(); } }
	}
}
