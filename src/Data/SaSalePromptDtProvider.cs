/*
 * Reads and deletes SaSalePromptDt rows by their own SId or by SalePromptId through the base class
 * helpers. The SId lookup gives one entity, and SalePromptId gives a TList. Each lookup has a
 * paged overload.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaSalePromptDtProviderBaseCore : EntityProviderBaseCore<SaSalePromptDt, SaSalePromptDtKey>
	{
		/// <summary>
		/// The delete is keyed on this table's SId column.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _sId) { return DeleteBy(tm, "SId", _sId); }
		/// <summary>
		/// Returns one SaSalePromptDt.
		/// </summary>
		public virtual SaSalePromptDt GetBySId(TransactionManager tm, int _sId) { return GetOne(tm, "SId", _sId); }
		public virtual SaSalePromptDt GetBySId(TransactionManager tm, int _sId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "SId", _sId); }
		/// <summary>
		/// Lists every detail row whose SalePromptId matches.
		/// </summary>
		public virtual TList<SaSalePromptDt> GetBySalePromptId(TransactionManager tm, int _salePromptId) { return GetBy(tm, "SalePromptId", _salePromptId); }
		public virtual TList<SaSalePromptDt> GetBySalePromptId(TransactionManager tm, int _salePromptId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "SalePromptId", _salePromptId); }
	}

	public partial class NetTiersProvider
	{
		public SaSalePromptDtProviderBaseCore SaSalePromptDtProvider { get { return TableProvider<SaSalePromptDtProviderBaseCore>(); } }
	}
}
