/*
 * Binds SaPhone to the base helpers with PId as the single-entity column for delete and GetOne,
 * and PClientCode as a list filter through GetBy; NetTiersProvider exposes the provider via
 * TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPhoneProviderBaseCore : EntityProviderBaseCore<SaPhone, SaPhoneKey>
	{
		public virtual bool Delete(TransactionManager tm, int _pId) { return DeleteBy(tm, "PId", _pId); }
		/// <summary>
		/// PClientCode is typed int, not string, so it is forwarded to GetBy as a number.
		/// </summary>
		public virtual TList<SaPhone> GetByPClientCode(TransactionManager tm, int _pClientCode) { return GetBy(tm, "PClientCode", _pClientCode); }
		public virtual TList<SaPhone> GetByPClientCode(TransactionManager tm, int _pClientCode, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "PClientCode", _pClientCode); }
		public virtual SaPhone GetByPId(TransactionManager tm, int _pId) { return GetOne(tm, "PId", _pId); }
		public virtual SaPhone GetByPId(TransactionManager tm, int _pId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PId", _pId); }
	}

	public partial class NetTiersProvider
	{
		public SaPhoneProviderBaseCore SaPhoneProvider { get { return TableProvider<SaPhoneProviderBaseCore>(); } }
	}
}
