/*
 * Defines a research entity that owns its SaResearchQuestion rows, plus its key wrapper and a
 * column enum that leaves out the collection.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaResearch : EntityBase
	{
		public int RId { get; set; }
		public int ProjectId { get; set; }
		public string RName { get; set; }
		public string ROtherName { get; set; }
		public int RResearchType { get; set; }
		public int RMusted { get; set; }
		public int RExtend { get; set; }
		public string RRemark { get; set; }

		/// <summary>
		/// Joined on SaResearchQuestion.ResearchId. The list starts empty, and removed entries are
		/// kept in DeletedItems with IsDeleted set.
		/// </summary>
		[ForeignKey("ResearchId")]
		public TList<SaResearchQuestion> SaResearchQuestionCollection { get; set; } = new TList<SaResearchQuestion>();
	}

	public class SaResearchKey
	{
		public SaResearch Entity { get; set; }
		public int RId { get; set; }
	}

	public enum SaResearchColumn
	{
		RId, ProjectId, RName, ROtherName, RResearchType, RMusted, RExtend, RRemark
	}
}
