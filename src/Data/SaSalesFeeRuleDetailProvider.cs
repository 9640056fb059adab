/*
 * Reads and deletes SaSalesFeeRuleDetail rows by SfrdId or SalesFeeRuleId through the base class
 * helpers. The delete requires the row's TimeStamp along with its id. Each lookup has a paged
 * overload.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSalesFeeRuleDetailProviderBaseCore : EntityProviderBaseCore<SaSalesFeeRuleDetail, SaSalesFeeRuleDetailKey>
	{
		/// <summary>
		/// The column list "SfrdId,TimeStamp" pairs with the arguments by position.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _sfrdId, byte[] _timeStamp) { return DeleteBy(tm, "SfrdId,TimeStamp", _sfrdId, _timeStamp); }
		/// <summary>
		/// Lists every detail row whose SalesFeeRuleId matches.
		/// </summary>
		public virtual TList<SaSalesFeeRuleDetail> GetBySalesFeeRuleId(TransactionManager tm, int _salesFeeRuleId) { return GetBy(tm, "SalesFeeRuleId", _salesFeeRuleId); }
		public virtual TList<SaSalesFeeRuleDetail> GetBySalesFeeRuleId(TransactionManager tm, int _salesFeeRuleId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "SalesFeeRuleId", _salesFeeRuleId); }
		/// <summary>
		/// Single-entity lookup by SfrdId.
		/// </summary>
		public virtual SaSalesFeeRuleDetail GetBySfrdId(TransactionManager tm, int _sfrdId) { return GetOne(tm, "SfrdId", _sfrdId); }
		public virtual SaSalesFeeRuleDetail GetBySfrdId(TransactionManager tm, int _sfrdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SfrdId", _sfrdId); }
	}

	public partial class NetTiersProvider
	{
		public SaSalesFeeRuleDetailProviderBaseCore SaSalesFeeRuleDetailProvider { get { return TableProvider<SaSalesFeeRuleDetailProviderBaseCore>(); } }
	}
}
