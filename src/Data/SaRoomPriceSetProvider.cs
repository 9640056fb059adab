/*
 * Reads and deletes SaRoomPriceSet rows by RpsId or ProjectId through the base class helpers. The
 * delete takes a TimeStamp along with the id. The provider is exposed on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaRoomPriceSetProviderBaseCore : EntityProviderBaseCore<SaRoomPriceSet, SaRoomPriceSetKey>
	{
		/// <summary>
		/// The two values follow the order of "RpsId,TimeStamp", so the id comes first and the
		/// byte[] second.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rpsId, byte[] _timeStamp) { return DeleteBy(tm, "RpsId,TimeStamp", _rpsId, _timeStamp); }
		/// <summary>
		/// Returns a TList because many price sets can share one ProjectId.
		/// </summary>
		public virtual TList<SaRoomPriceSet> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaRoomPriceSet> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		/// <summary>
		/// Single-entity lookup by RpsId, with a paged overload.
		/// </summary>
		public virtual SaRoomPriceSet GetByRpsId(TransactionManager tm, int _rpsId) { return GetOne(tm, "RpsId", _rpsId); }
		public virtual SaRoomPriceSet GetByRpsId(TransactionManager tm, int _rpsId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RpsId", _rpsId); }
	}

	public partial class NetTiersProvider
	{
		public SaRoomPriceSetProviderBaseCore SaRoomPriceSetProvider { get { return TableProvider<SaRoomPriceSetProviderBaseCore>(); } }
	}
}
