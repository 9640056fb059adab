/*
 * Defines an answer item of a question, its key wrapper, its column enum, and a query class typed
 * on that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaQuestionItems : EntityBase
	{
		public int QiId { get; set; }
		/// <summary>
		/// Nullable link to SaQuestion.QId, so an item with null here belongs to no question's item
		/// collection.
		/// </summary>
		public int? QuestionId { get; set; }
		public string QiName { get; set; }
		public int QiSortId { get; set; }
		public int QiIsExtendedItem { get; set; }
		public int? ProjectId { get; set; }
		public int QDimensionNum { get; set; }
	}

	public class SaQuestionItemsKey
	{
		public SaQuestionItems Entity { get; set; }
		public int QiId { get; set; }
	}

	public enum SaQuestionItemsColumn
	{
		QiId, QuestionId, QiName, QiSortId, QiIsExtendedItem, ProjectId, QDimensionNum
	}
}

namespace QuariDex.Data
{
	public class SaQuestionItemsQuery : EntityQuery<QuariDex.Entities.SaQuestionItemsColumn>
	{
	}
}
