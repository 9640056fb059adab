/*
 * Provides reads and a delete for SaContractFitmentOption rows, which hold a ContractId and a
 * FitmentOptionId next to their own CfoId. Single rows come from GetOne on CfoId, and lists come
 * from GetBy on either of the other two columns. Deletion uses DeleteBy on CfoId.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaContractFitmentOptionProviderBaseCore : EntityProviderBaseCore<SaContractFitmentOption, SaContractFitmentOptionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _cfoId) { return DeleteBy(tm, "CfoId", _cfoId); }
		public virtual SaContractFitmentOption GetByCfoId(TransactionManager tm, int _cfoId) { return GetOne(tm, "CfoId", _cfoId); }
		public virtual SaContractFitmentOption GetByCfoId(TransactionManager tm, int _cfoId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CfoId", _cfoId); }
		/// <summary>
		/// Returns every option row held against one contract. The paged overload below passes
		/// start and pageLength through and gets count back from GetBy.
		/// </summary>
		public virtual TList<SaContractFitmentOption> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaContractFitmentOption> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual TList<SaContractFitmentOption> GetByFitmentOptionId(TransactionManager tm, int _fitmentOptionId) { return GetBy(tm, "FitmentOptionId", _fitmentOptionId); }
		public virtual TList<SaContractFitmentOption> GetByFitmentOptionId(TransactionManager tm, int _fitmentOptionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FitmentOptionId", _fitmentOptionId); }
	}

	public partial class NetTiersProvider
	{
		public SaContractFitmentOptionProviderBaseCore SaContractFitmentOptionProvider { get { return TableProvider<SaContractFitmentOptionProviderBaseCore>(); } }
	}
}
