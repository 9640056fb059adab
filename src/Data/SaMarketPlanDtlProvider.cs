/*
 * Reads and deletes SaMarketPlanDtl rows, listing them by MarketPlanId or fetching one by MpdId.
 * Deletion matches MpdId and TimeStamp, and each method is a one-line forward to the inherited
 * provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaMarketPlanDtlProviderBaseCore : EntityProviderBaseCore<SaMarketPlanDtl, SaMarketPlanDtlKey>
	{
		public virtual bool Delete(TransactionManager tm, int _mpdId, byte[] _timeStamp) { return DeleteBy(tm, "MpdId,TimeStamp", _mpdId, _timeStamp); }
		/// <summary>
		/// Gives all detail rows under one market plan; the SaMarketPlan provider reads the plan
		/// row itself by MpId.
		/// </summary>
		public virtual TList<SaMarketPlanDtl> GetByMarketPlanId(TransactionManager tm, int _marketPlanId) { return GetBy(tm, "MarketPlanId", _marketPlanId); }
		public virtual TList<SaMarketPlanDtl> GetByMarketPlanId(TransactionManager tm, int _marketPlanId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "MarketPlanId", _marketPlanId); }
		public virtual SaMarketPlanDtl GetByMpdId(TransactionManager tm, int _mpdId) { return GetOne(tm, "MpdId", _mpdId); }
		public virtual SaMarketPlanDtl GetByMpdId(TransactionManager tm, int _mpdId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "MpdId", _mpdId); }
	}

	public partial class NetTiersProvider
	{
		public SaMarketPlanDtlProviderBaseCore SaMarketPlanDtlProvider { get { return TableProvider<SaMarketPlanDtlProviderBaseCore>(); } }
	}
}
