/*
 * Deletes and reads SaResearch rows by RId through the base class helpers. The provider is exposed
 * on NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaResearchProviderBaseCore : EntityProviderBaseCore<SaResearch, SaResearchKey>
	{
		/// <summary>
		/// RId is the only column named for the delete, so a single int value is passed.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _rId) { return DeleteBy(tm, "RId", _rId); }
		/// <summary>
		/// Returns one SaResearch; the paged overload forwards start, pageLength and count to
		/// GetOne.
		/// </summary>
		public virtual SaResearch GetByRId(TransactionManager tm, int _rId) { return GetOne(tm, "RId", _rId); }
		public virtual SaResearch GetByRId(TransactionManager tm, int _rId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "RId", _rId); }
	}

	public partial class NetTiersProvider
	{
		public SaResearchProviderBaseCore SaResearchProvider { get { return TableProvider<SaResearchProviderBaseCore>(); } }
	}
}
