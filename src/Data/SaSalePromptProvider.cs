/*
 * Reads and deletes SaSalePrompt rows by SId or ProjectId through the base class helpers.
 * ProjectId lookups return TList results, and SId returns one entity. Each lookup has a paged
 * overload.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSalePromptProviderBaseCore : EntityProviderBaseCore<SaSalePrompt, SaSalePromptKey>
	{
		/// <summary>
		/// The delete is keyed on SId alone.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _sId) { return DeleteBy(tm, "SId", _sId); }
		/// <summary>
		/// Many prompts can share a ProjectId, so the result is a TList.
		/// </summary>
		public virtual TList<SaSalePrompt> GetByProjectId(TransactionManager tm, int _projectId) { return GetBy(tm, "ProjectId", _projectId); }
		public virtual TList<SaSalePrompt> GetByProjectId(TransactionManager tm, int _projectId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ProjectId", _projectId); }
		/// <summary>
		/// Single-entity lookup by SId.
		/// </summary>
		public virtual SaSalePrompt GetBySId(TransactionManager tm, int _sId) { return GetOne(tm, "SId", _sId); }
		public virtual SaSalePrompt GetBySId(TransactionManager tm, int _sId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SId", _sId); }
	}

	public partial class NetTiersProvider
	{
		public SaSalePromptProviderBaseCore SaSalePromptProvider { get { return TableProvider<SaSalePromptProviderBaseCore>(); } }
	}
}
