/*
 * Reads and deletes SaIntent rows, fetching one by IId or listing them by ClientId, ProjectId or
 * RoomId, so the same rows can be reached from a client, a project or a room. Each method hands
 * one column name and value to the inherited GetOne or GetBy. Deletion matches IId together with
 * TimeStamp.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaIntentProviderBaseCore : EntityProviderBaseCore<SaIntent, SaIntentKey>
	{
		/// <summary>
		/// The caller supplies the timestamp read with the row. The names in "IId,TimeStamp" pair
		/// with the two values in order.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _iId, byte[] _timeStamp) { return DeleteBy(tm, "IId,TimeStamp", _iId, _timeStamp); }
		public virtual TList<SaIntent> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaIntent> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaIntent GetByIId(TransactionManager tm, int _iId) { return GetOne(tm, "IId", _iId); }
		public virtual SaIntent GetByIId(TransactionManager tm, int _iId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "IId", _iId); }
		public virtual TList<SaIntent> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaIntent> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		/// <summary>
		/// Lists intents by their own RoomId column. The paged overload below also fills count.
		/// </summary>
		public virtual TList<SaIntent> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		public virtual TList<SaIntent> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaIntentProviderBaseCore SaIntentProvider { get { return TableProvider<SaIntentProviderBaseCore>(); } }
	}
}
