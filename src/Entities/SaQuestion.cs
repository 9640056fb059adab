/*
 * Defines a question entity that owns its answer items, plus its key wrapper and a column enum
 * that leaves out the item collection.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaQuestion : EntityBase
	{
		public int QId { get; set; }
		public string QName { get; set; }
		public int QItemType { get; set; }
		public int QHasOtherItem { get; set; }
		public int QExtend { get; set; }
		public int QIsExtendedItem { get; set; }
		public int? ProjectId { get; set; }
		public string QRemark { get; set; }
		public int QDimension { get; set; }

		/// <summary>
		/// Links each SaQuestionItems row through its QuestionId. The collection starts empty, and
		/// items removed from it go to DeletedItems, marked deleted.
		/// </summary>
		[ForeignKey("QuestionId")]
		public TList<SaQuestionItems> SaQuestionItemsCollection { get; set; } = new TList<SaQuestionItems>();
	}

	public class SaQuestionKey
	{
		public SaQuestion Entity { get; set; }
		public int QId { get; set; }
	}

	public enum SaQuestionColumn
	{
		QId, QName, QItemType, QHasOtherItem, QExtend, QIsExtendedItem, ProjectId, QRemark, QDimension
	}
}
