/*
 * Reads and deletes SaMaterial rows, fetching one by MId or listing them by ContractId or
 * MaterialFlowId. Each method is a direct forward to the inherited provider. Both list keys are
 * int?, so a null is passed through to GetBy unchanged and how it matches is decided there.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMaterialProviderBaseCore : EntityProviderBaseCore<SaMaterial, SaMaterialKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mId) { return DeleteBy(tm, "MId", _mId); }
		public virtual TList<SaMaterial> GetByContractId(TransactionManager tm, int? _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaMaterial> GetByContractId(TransactionManager tm, int? _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual SaMaterial GetByMId(TransactionManager tm, int _mId) { return GetOne(tm, "MId", _mId); }
		public virtual SaMaterial GetByMId(TransactionManager tm, int _mId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MId", _mId); }
		public virtual TList<SaMaterial> GetByMaterialFlowId(TransactionManager tm, int? _materialFlowId) { return GetBy(tm, "MaterialFlowId", _materialFlowId); }
		public virtual TList<SaMaterial> GetByMaterialFlowId(TransactionManager tm, int? _materialFlowId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MaterialFlowId", _materialFlowId); }
	}

	public partial class NetTiersProvider
	{
		/// <summary>
		/// As with the other provider properties on NetTiersProvider, each read calls
		/// TableProvider.
		/// </summary>
		public SaMaterialProviderBaseCore SaMaterialProvider { get { return TableProvider<SaMaterialProviderBaseCore>(); } }
	}
}
