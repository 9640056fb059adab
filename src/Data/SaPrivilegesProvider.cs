/*
 * Maps SaPrivileges to the base helpers: PId selects one entity through GetOne, Delete needs PId
 * and TimeStamp together, and ClientId returns a TList through GetBy. NetTiersProvider exposes the
 * provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPrivilegesProviderBaseCore : EntityProviderBaseCore<SaPrivileges, SaPrivilegesKey>
	{
		/// <summary>
		/// The names in "PId,TimeStamp" pair by position with _pId and _timeStamp, so the string
		/// and the argument order must stay in step.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _pId, byte[] _timeStamp) { return DeleteBy(tm, "PId,TimeStamp", _pId, _timeStamp); }
		public virtual TList<SaPrivileges> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaPrivileges> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		public virtual SaPrivileges GetByPId(TransactionManager tm, int _pId) { return GetOne(tm, "PId", _pId); }
		public virtual SaPrivileges GetByPId(TransactionManager tm, int _pId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PId", _pId); }
	}

	public partial class NetTiersProvider
	{
		public SaPrivilegesProviderBaseCore SaPrivilegesProvider { get { return TableProvider<SaPrivilegesProviderBaseCore>(); } }
	}
}
