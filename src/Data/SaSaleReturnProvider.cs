/*
 * Deletes and reads SaSaleReturn rows by SrId and registers the provider on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSaleReturnProviderBaseCore : EntityProviderBaseCore<SaSaleReturn, SaSaleReturnKey>
	{
		/// <summary>
		/// The values follow the order of "SrId,TimeStamp", so the id comes first and the byte[]
		/// second.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _srId, byte[] _timeStamp) { return DeleteBy(tm, "SrId,TimeStamp", _srId, _timeStamp); }
		/// <summary>
		/// Returns one SaSaleReturn; the paged overload forwards its extra arguments to GetOne.
		/// </summary>
		public virtual SaSaleReturn GetBySrId(TransactionManager tm, int _srId) { return GetOne(tm, "SrId", _srId); }
		public virtual SaSaleReturn GetBySrId(TransactionManager tm, int _srId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SrId", _srId); }
	}

	public partial class NetTiersProvider
	{
		public SaSaleReturnProviderBaseCore SaSaleReturnProvider { get { return TableProvider<SaSaleReturnProviderBaseCore>(); } }
	}
}
