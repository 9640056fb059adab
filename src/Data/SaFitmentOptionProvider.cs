/*
 * Looks up SaFitmentOption rows by FId, FParentId or FitmentTypeId, and deletes them by FId. Each
 * method is a one-line forward to the inherited provider, with the column name given as a string.
 * FParentId alone is int?, so a null reaches GetBy unchanged and its matching is decided there.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaFitmentOptionProviderBaseCore : EntityProviderBaseCore<SaFitmentOption, SaFitmentOptionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _fId) { return DeleteBy(tm, "FId", _fId); }
		public virtual SaFitmentOption GetByFId(TransactionManager tm, int _fId) { return GetOne(tm, "FId", _fId); }
		public virtual SaFitmentOption GetByFId(TransactionManager tm, int _fId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "FId", _fId); }
		/// <summary>
		/// Returns the options whose FParentId equals the given value. The paged overload below
		/// also returns count from GetBy.
		/// </summary>
		public virtual TList<SaFitmentOption> GetByFParentId(TransactionManager tm, int? _fParentId) { return GetBy(tm, "FParentId", _fParentId); }
		public virtual TList<SaFitmentOption> GetByFParentId(TransactionManager tm, int? _fParentId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FParentId", _fParentId); }
		public virtual TList<SaFitmentOption> GetByFitmentTypeId(TransactionManager tm, int _fitmentTypeId) { return GetBy(tm, "FitmentTypeId", _fitmentTypeId); }
		public virtual TList<SaFitmentOption> GetByFitmentTypeId(TransactionManager tm, int _fitmentTypeId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FitmentTypeId", _fitmentTypeId); }
	}

	public partial class NetTiersProvider
	{
		public SaFitmentOptionProviderBaseCore SaFitmentOptionProvider { get { return TableProvider<SaFitmentOptionProviderBaseCore>(); } }
	}
}
