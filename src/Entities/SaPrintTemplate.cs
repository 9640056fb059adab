/*
 * Defines the print template entity, its key wrapper, and the column enum whose member names
 * TList.Find resolves to properties, ignoring case.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPrintTemplate : EntityBase
	{
		public int PtId { get; set; }
		/// <summary>
		/// Nullable, so a null search value in FindAll compares equal only to rows that hold null
		/// here.
		/// </summary>
		public int? ProjectId { get; set; }
		public string PtName { get; set; }
		public int PtType { get; set; }
		public string PtQueryTxt { get; set; }
		public string PtHtml { get; set; }
		public string PtRemark { get; set; }
	}

	public class SaPrintTemplateKey
	{
		public SaPrintTemplate Entity { get; set; }
		public int PtId { get; set; }
	}

	public enum SaPrintTemplateColumn
	{
		PtId, ProjectId, PtName, PtType, PtQueryTxt, PtHtml, PtRemark
	}
}
