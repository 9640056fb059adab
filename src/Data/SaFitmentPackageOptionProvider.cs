/*
 * Manages SaFitmentPackageOption rows, each of which carries a FitmentPackageId and a
 * FitmentOptionId beside its own FId. One row comes from GetOne on FId, and lists come from GetBy
 * on either of the other two columns. This lets a package's options, or an option's packages, be
 * listed. Deletion goes by FId through DeleteBy.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaFitmentPackageOptionProviderBaseCore : EntityProviderBaseCore<SaFitmentPackageOption, SaFitmentPackageOptionKey>
	{
		public virtual bool Delete(TransactionManager tm, int _fId) { return DeleteBy(tm, "FId", _fId); }
		public virtual SaFitmentPackageOption GetByFId(TransactionManager tm, int _fId) { return GetOne(tm, "FId", _fId); }
		public virtual SaFitmentPackageOption GetByFId(TransactionManager tm, int _fId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "FId", _fId); }
		public virtual TList<SaFitmentPackageOption> GetByFitmentOptionId(TransactionManager tm, int _fitmentOptionId) { return GetBy(tm, "FitmentOptionId", _fitmentOptionId); }
		public virtual TList<SaFitmentPackageOption> GetByFitmentOptionId(TransactionManager tm, int _fitmentOptionId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FitmentOptionId", _fitmentOptionId); }
		/// <summary>
		/// Lists the rows for one package. The start, pageLength and count of the overload below go
		/// straight through to GetBy.
		/// </summary>
		public virtual TList<SaFitmentPackageOption> GetByFitmentPackageId(TransactionManager tm, int _fitmentPackageId) { return GetBy(tm, "FitmentPackageId", _fitmentPackageId); }
		public virtual TList<SaFitmentPackageOption> GetByFitmentPackageId(TransactionManager tm, int _fitmentPackageId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "FitmentPackageId", _fitmentPackageId); }
	}

	public partial class NetTiersProvider
	{
		public SaFitmentPackageOptionProviderBaseCore SaFitmentPackageOptionProvider { get { return TableProvider<SaFitmentPackageOptionProviderBaseCore>(); } }
	}
}
