/*
 * Holds one SaClientAnswers row that carries in a single record the kinds of fields SaClientAnswer
 * and SaClientAnswerDtl split between them, with a key class by CqId, a column enum and a query
 * type over that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClientAnswers : EntityBase
	{
		public int CqId { get; set; }
		public int ClientId { get; set; }
		public int QuestionId { get; set; }
		public string QuestionItemsName { get; set; }
		public string CqAnswer { get; set; }
		public string CqOtherOption { get; set; }
		public DateTime CqAnswerDate { get; set; }
		public int ProjectId { get; set; }
		public int ResearchId { get; set; }
	}

	public class SaClientAnswersKey
	{
		public SaClientAnswers Entity { get; set; }
		public int CqId { get; set; }
	}

	public enum SaClientAnswersColumn
	{
		CqId, ClientId, QuestionId, QuestionItemsName, CqAnswer, CqOtherOption, CqAnswerDate, ProjectId, ResearchId
	}
}

namespace QuariDex.Data
{
	public class SaClientAnswersQuery : EntityQuery<QuariDex.Entities.SaClientAnswersColumn>
	{
	}
}
