/*
 * Handles complaint rows, fetching one by CcId or lists by CcType, ClientId or ProjectId. Delete
 * here differs from its siblings: it filters on the CcId plus the row's TimeStamp bytes in one
 * comma-separated column string. Each method is a pass-through to EntityProviderBaseCore, and
 * NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaComplaintProviderBaseCore : EntityProviderBaseCore<SaComplaint, SaComplaintKey>
	{
		/// <summary>
		/// "CcId,TimeStamp" pairs with _ccId and _timeStamp in that order. A caller must therefore
		/// hold the row's TimeStamp byte array as well as its id. The lookups below take only CcId.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _ccId, byte[] _timeStamp) { return DeleteBy(tm, "CcId,TimeStamp", _ccId, _timeStamp); }
		public virtual SaComplaint GetByCcId(TransactionManager tm, int _ccId) { return GetOne(tm, "CcId", _ccId); }
		public virtual SaComplaint GetByCcId(TransactionManager tm, int _ccId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CcId", _ccId); }
		/// <summary>
		/// CcType is an int filter and goes through GetBy, so it returns a TList of every complaint
		/// with that type value.
		/// </summary>
		public virtual TList<SaComplaint> GetByCcType(TransactionManager tm, int _ccType) { return GetBy(tm, "CcType", _ccType); }
		public virtual TList<SaComplaint> GetByCcType(TransactionManager tm, int _ccType, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "CcType", _ccType); }
		public virtual TList<SaComplaint> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaComplaint> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		/// <summary>
		/// ProjectId is int?, so a null project id is forwarded to GetBy unchanged.
		/// </summary>
		public virtual TList<SaComplaint> GetByProjectId(TransactionManager tm, int? _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaComplaint> GetByProjectId(TransactionManager tm, int? _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaComplaintProviderBaseCore SaComplaintProvider { get { return TableProvider<SaComplaintProviderBaseCore>(); } }
	}
}
