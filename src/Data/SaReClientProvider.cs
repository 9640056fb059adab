/*
 * Reads and deletes SaReClient rows by passing column names and values to the generic helpers of
 * EntityProviderBaseCore. It also exposes the provider as a property on the partial
 * NetTiersProvider. Each method takes a TransactionManager first and hands it to the base helper
 * unchanged.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaReClientProviderBaseCore : EntityProviderBaseCore<SaReClient, SaReClientKey>
	{
		/// <summary>
		/// The column list "RcId,TimeStamp" is paired with the two values by position, so both
		/// sides must keep the same order.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rcId, byte[] _timeStamp) { return DeleteBy(tm, "RcId,TimeStamp", _rcId, _timeStamp); }
		public virtual TList<SaReClient> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaReClient> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		/// <summary>
		/// The return type is a single SaReClient; the paged overload below passes start,
		/// pageLength and count through to the same GetOne helper.
		/// </summary>
		public virtual SaReClient GetByRcId(TransactionManager tm, int _rcId) { return GetOne(tm, "RcId", _rcId); }
		public virtual SaReClient GetByRcId(TransactionManager tm, int _rcId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RcId", _rcId); }
	}

	public partial class NetTiersProvider
	{
		/// <summary>
		/// Gets the instance from TableProvider for this provider type.
		/// </summary>
		public SaReClientProviderBaseCore SaReClientProvider { get { return TableProvider<SaReClientProviderBaseCore>(); } }
	}
}
