/*
 * Client contact rows can be fetched one at a time by CcId, or as lists by ClientId or ProjectId,
 * and are deleted by CcId. Each method forwards a column-name string and its value to the generic
 * helpers, and NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientContactProviderBaseCore : EntityProviderBaseCore<SaClientContact, SaClientContactKey>
	{
		public virtual bool Delete(TransactionManager tm, int _ccId) { return DeleteBy(tm, "CcId", _ccId); }
		public virtual SaClientContact GetByCcId(TransactionManager tm, int _ccId) { return GetOne(tm, "CcId", _ccId); }
		public virtual SaClientContact GetByCcId(TransactionManager tm, int _ccId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CcId", _ccId); }
		/// <summary>
		/// ClientId is a non-nullable int, so every call to this method supplies a concrete client
		/// id.
		/// </summary>
		public virtual TList<SaClientContact> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaClientContact> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		/// <summary>
		/// ProjectId is int?, so a null is passed to GetBy as the value, unlike the int ClientId
		/// filter above.
		/// </summary>
		public virtual TList<SaClientContact> GetByProjectId(TransactionManager tm, int? _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaClientContact> GetByProjectId(TransactionManager tm, int? _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
	}

	public partial class NetTiersProvider
	{
		public SaClientContactProviderBaseCore SaClientContactProvider { get { return TableProvider<SaClientContactProviderBaseCore>(); } }
	}
}
