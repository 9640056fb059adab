/*
 * Carry-over rows are reachable by CoId, or as lists by either of two pay-plan columns,
 * NewpayplanId and PayplanId. Each call gives the base helper a column-name string and a value.
 * Delete keys on CoId, and NetTiersProvider exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaCarryOverProviderBaseCore : EntityProviderBaseCore<SaCarryOver, SaCarryOverKey>
	{
		public virtual bool Delete(TransactionManager tm, int _coId) { return DeleteBy(tm, "CoId", _coId); }
		public virtual SaCarryOver GetByCoId(TransactionManager tm, int _coId) { return GetOne(tm, "CoId", _coId); }
		public virtual SaCarryOver GetByCoId(TransactionManager tm, int _coId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "CoId", _coId); }
		/// <summary>
		/// NewpayplanId and PayplanId are separate columns, so a given plan id may appear under
		/// either one. Query both methods to find every row that refers to a plan.
		/// </summary>
		public virtual TList<SaCarryOver> GetByNewpayplanId(TransactionManager tm, int? _newpayplanId) { return GetBy(tm, "NewpayplanId", _newpayplanId); }
		public virtual TList<SaCarryOver> GetByNewpayplanId(TransactionManager tm, int? _newpayplanId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "NewpayplanId", _newpayplanId); }
		/// <summary>
		/// The parameter is int?, so null is forwarded to GetBy rather than rejected here.
		/// </summary>
		public virtual TList<SaCarryOver> GetByPayplanId(TransactionManager tm, int? _payplanId) { return GetBy(tm, "PayplanId", _payplanId); }
		public virtual TList<SaCarryOver> GetByPayplanId(TransactionManager tm, int? _payplanId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "PayplanId", _payplanId); }
	}

	public partial class NetTiersProvider
	{
		public SaCarryOverProviderBaseCore SaCarryOverProvider { get { return TableProvider<SaCarryOverProviderBaseCore>(); } }
	}
}
