/*
 * Reads and deletes SaMaterialFlow rows, fetching one by MfId or a contract's rows by ContractId.
 * Each method forwards a column name and value to the inherited GetOne, GetBy or DeleteBy.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMaterialFlowProviderBaseCore : EntityProviderBaseCore<SaMaterialFlow, SaMaterialFlowKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mfId) { return DeleteBy(tm, "MfId", _mfId); }
		/// <summary>
		/// Lists a contract's flow rows; the SaMaterial provider can list material rows by a
		/// MaterialFlowId value.
		/// </summary>
		public virtual TList<SaMaterialFlow> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaMaterialFlow> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual SaMaterialFlow GetByMfId(TransactionManager tm, int _mfId) { return GetOne(tm, "MfId", _mfId); }
		public virtual SaMaterialFlow GetByMfId(TransactionManager tm, int _mfId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MfId", _mfId); }
	}

	public partial class NetTiersProvider
	{
		public SaMaterialFlowProviderBaseCore SaMaterialFlowProvider { get { return TableProvider<SaMaterialFlowProviderBaseCore>(); } }
	}
}
