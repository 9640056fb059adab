/*
 * Fetches client-answer detail rows by Cadid, or lists them by Caid or Questionid, and deletes by
 * Cadid. Each method forwards a column-name literal to the base helpers, and NetTiersProvider
 * exposes the provider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaClientAnswerDtlProviderBaseCore : EntityProviderBaseCore<SaClientAnswerDtl, SaClientAnswerDtlKey>
	{
		/// <summary>
		/// The literals keep this spelling ("Cadid", "Caid", "Questionid"), which differs in casing
		/// from "QuestionId" in SaClientAnswersProvider. Copy them as written when adding methods.
		/// </summary>
		public virtual bool Delete(TransactionManager tm, int _cadid) { return DeleteBy(tm, "Cadid", _cadid); }
		public virtual SaClientAnswerDtl GetByCadid(TransactionManager tm, int _cadid) { return GetOne(tm, "Cadid", _cadid); }
		public virtual SaClientAnswerDtl GetByCadid(TransactionManager tm, int _cadid, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "Cadid", _cadid); }
		/// <summary>
		/// Caid is the same column name that SaClientAnswerProvider uses as its key, so this lists
		/// the detail rows stored under one Caid value.
		/// </summary>
		public virtual TList<SaClientAnswerDtl> GetByCaid(TransactionManager tm, int _caid) { return GetBy(tm, "Caid", _caid); }
		public virtual TList<SaClientAnswerDtl> GetByCaid(TransactionManager tm, int _caid, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "Caid", _caid); }
		public virtual TList<SaClientAnswerDtl> GetByQuestionid(TransactionManager tm, int _questionid) { return GetBy(tm, "Questionid", _questionid); }
		public virtual TList<SaClientAnswerDtl> GetByQuestionid(TransactionManager tm, int _questionid, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "Questionid", _questionid); }
	}

	public partial class NetTiersProvider
	{
		public SaClientAnswerDtlProviderBaseCore SaClientAnswerDtlProvider { get { return TableProvider<SaClientAnswerDtlProviderBaseCore>(); } }
	}
}
