/*
 * Links a research to a question through an RqMusted value and an RqSortId value, plus its key
 * wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaResearchQuestion : EntityBase
	{
		public int RqId { get; set; }
		public int ResearchId { get; set; }
		public int QuestionId { get; set; }
		public int RqMusted { get; set; }
		/// <summary>
		/// On a TList of these rows, TList.Sort("RqSortId") orders them by this value ascending,
		/// and "RqSortId desc" orders them descending.
		/// </summary>
		public int RqSortId { get; set; }
	}

	public class SaResearchQuestionKey
	{
		public SaResearchQuestion Entity { get; set; }
		public int RqId { get; set; }
	}

	public enum SaResearchQuestionColumn
	{
		RqId, ResearchId, QuestionId, RqMusted, RqSortId
	}
}

namespace QuariDex.Data
{
	public class SaResearchQuestionQuery : EntityQuery<QuariDex.Entities.SaResearchQuestionColumn>
	{
	}
}
