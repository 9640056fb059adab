/*
 * Deletes and reads SaSalesFee rows by SfId and registers the provider on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSalesFeeProviderBaseCore : EntityProviderBaseCore<SaSalesFee, SaSalesFeeKey>
	{
		/// <summary>
		/// The two values follow the order of "SfId,TimeStamp", so the id and the byte[] must stay
		/// in that order.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _sfId, byte[] _timeStamp) { return DeleteBy(tm, "SfId,TimeStamp", _sfId, _timeStamp); }
		/// <summary>
		/// Returns one SaSalesFee; a paged overload follows.
		/// </summary>
		public virtual SaSalesFee GetBySfId(TransactionManager tm, int _sfId) { return GetOne(tm, "SfId", _sfId); }
		public virtual SaSalesFee GetBySfId(TransactionManager tm, int _sfId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SfId", _sfId); }
	}

	public partial class NetTiersProvider
	{
		public SaSalesFeeProviderBaseCore SaSalesFeeProvider { get { return TableProvider<SaSalesFeeProviderBaseCore>(); } }
	}
}
