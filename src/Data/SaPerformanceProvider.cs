/*
 * Maps SaPerformance to the base helpers: PfId selects one entity through GetOne, Delete requires
 * both PfId and the TimeStamp bytes in a single comma-separated column list, and ContractId
 * returns a TList through GetBy. NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaPerformanceProviderBaseCore : EntityProviderBaseCore<SaPerformance, SaPerformanceKey>
	{
		public virtual bool Delete(TransactionManager tm, int _pfId, byte[] _timeStamp) { return DeleteBy(tm, "PfId,TimeStamp", _pfId, _timeStamp); }
		/// <summary>
		/// ContractId is a plain int here, though SaPayPlan and SaPaymentDtl take it as int?.
		/// </summary>
		public virtual TList<SaPerformance> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaPerformance> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual SaPerformance GetByPfId(TransactionManager tm, int _pfId) { return GetOne(tm, "PfId", _pfId); }
		public virtual SaPerformance GetByPfId(TransactionManager tm, int _pfId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "PfId", _pfId); }
	}

	public partial class NetTiersProvider
	{
		public SaPerformanceProviderBaseCore SaPerformanceProvider { get { return TableProvider<SaPerformanceProviderBaseCore>(); } }
	}
}
