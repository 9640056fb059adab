/*
 * Deletes and reads SaSalesFeeRule rows by SfrId and registers the provider on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSalesFeeRuleProviderBaseCore : EntityProviderBaseCore<SaSalesFeeRule, SaSalesFeeRuleKey>
	{
		/// <summary>
		/// The id and the byte[] TimeStamp are passed in the order the column list names them.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _sfrId, byte[] _timeStamp) { return DeleteBy(tm, "SfrId,TimeStamp", _sfrId, _timeStamp); }
		/// <summary>
		/// Returns one SaSalesFeeRule; the paged overload forwards start, pageLength and count.
		/// </summary>
		public virtual SaSalesFeeRule GetBySfrId(TransactionManager tm, int _sfrId) { return GetOne(tm, "SfrId", _sfrId); }
		public virtual SaSalesFeeRule GetBySfrId(TransactionManager tm, int _sfrId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SfrId", _sfrId); }
	}

	public partial class NetTiersProvider
	{
		public SaSalesFeeRuleProviderBaseCore SaSalesFeeRuleProvider { get { return TableProvider<SaSalesFeeRuleProviderBaseCore>(); } }
	}
}
