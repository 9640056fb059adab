/*
 * Looks up SaContractClient rows by CcId, ClientId, ContractId or OrdersId, and deletes them by
 * CcId together with TimeStamp. Each method passes its column name and value to the inherited
 * provider methods. ContractId and OrdersId take int?, so a null is handed through to GetBy
 * unchanged. A NetTiersProvider property reaches this provider through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaContractClientProviderBaseCore : EntityProviderBaseCore<SaContractClient, SaContractClientKey>
	{
		/// <summary>
		/// The caller must supply both the row id and the byte[] timestamp read with that row,
		/// since both go to DeleteBy as "CcId,TimeStamp" in that order.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _ccId, byte[] _timeStamp) { return DeleteBy(tm, "CcId,TimeStamp", _ccId, _timeStamp); }
		public virtual SaContractClient GetByCcId(TransactionManager tm, int _ccId) { return GetOne(tm, "CcId", _ccId); }
		public virtual SaContractClient GetByCcId(TransactionManager tm, int _ccId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CcId", _ccId); }
		public virtual TList<SaContractClient> GetByClientId(TransactionManager tm, int _clientId) { return GetBy(tm, "ClientId", _clientId); }
		public virtual TList<SaContractClient> GetByClientId(TransactionManager tm, int _clientId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ClientId", _clientId); }
		/// <summary>
		/// Nothing here turns a null _contractId into a value, so how it is matched is left to
		/// GetBy.
		/// </summary>
		public virtual TList<SaContractClient> GetByContractId(TransactionManager tm, int? _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaContractClient> GetByContractId(TransactionManager tm, int? _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual TList<SaContractClient> GetByOrdersId(TransactionManager tm, int? _ordersId) { return GetBy(tm, "OrdersId", _ordersId); }
		public virtual TList<SaContractClient> GetByOrdersId(TransactionManager tm, int? _ordersId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "OrdersId", _ordersId); }
	}

	public partial class NetTiersProvider
	{
		/// <summary>
		/// Each read of the property calls TableProvider, so which instance comes back is decided
		/// there.
		/// </summary>
		public SaContractClientProviderBaseCore SaContractClientProvider { get { return TableProvider<SaContractClientProviderBaseCore>(); } }
	}
}
