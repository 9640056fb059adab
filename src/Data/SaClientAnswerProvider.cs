/*
 * Handles client-answer rows, fetching one by Caid or lists by Clientid, Projectid or Researchid,
 * and deletes by Caid. Every method is a one-line pass-through that names its filter column as a
 * string for EntityProviderBaseCore. NetTiersProvider publishes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientAnswerProviderBaseCore : EntityProviderBaseCore<SaClientAnswer, SaClientAnswerKey>
	{
		/// <summary>
		/// Deleting by Caid touches only this table. Rows in SaClientAnswerDtl that carry the same
		/// Caid are not handled by this method.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _caid) { return DeleteBy(tm, "Caid", _caid); }
		public virtual SaClientAnswer GetByCaid(TransactionManager tm, int _caid) { return GetOne(tm, "Caid", _caid); }
		public virtual SaClientAnswer GetByCaid(TransactionManager tm, int _caid, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "Caid", _caid); }
		/// <summary>
		/// Clientid, Projectid and Researchid are each queried alone, and no overload combines
		/// them.
		/// </summary>
		public virtual TList<SaClientAnswer> GetByClientid(TransactionManager tm, int _clientid) { return GetBy(tm, "Clientid", _clientid); }
		public virtual TList<SaClientAnswer> GetByClientid(TransactionManager tm, int _clientid, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "Clientid", _clientid); }
		public virtual TList<SaClientAnswer> GetByProjectid(TransactionManager tm, int _projectid) { return GetBy(tm, "Projectid", _projectid); }
		public virtual TList<SaClientAnswer> GetByProjectid(TransactionManager tm, int _projectid, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "Projectid", _projectid); }
		/// <summary>
		/// The paged variant passes start and pageLength to GetBy, and count comes back through the
		/// out parameter.
		/// </summary>
		public virtual TList<SaClientAnswer> GetByResearchid(TransactionManager tm, int _researchid) { return GetBy(tm, "Researchid", _researchid); }
		public virtual TList<SaClientAnswer> GetByResearchid(TransactionManager tm, int _researchid, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "Researchid", _researchid); }
	}

	public partial class NetTiersProvider
	{
		public SaClientAnswerProviderBaseCore SaClientAnswerProvider { get { return TableProvider<SaClientAnswerProviderBaseCore>(); } }
	}
}
