/*
 * Defines a SaYuqiOption header for a project that owns its SaYuqiOptionDtl rows, plus its key
 * wrapper, a column enum that leaves out the collection, and a query class.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaYuqiOption : EntityBase
	{
		public int YoId { get; set; }
		public int ProjectId { get; set; }
		public int YoType { get; set; }
		public DateTime? YoBeginDate { get; set; }
		public string YoRemark { get; set; }

		/// <summary>
		/// Bound through SaYuqiOptionDtl.YuqiOptionId, and initialised as an empty list.
		/// </summary>
		[ForeignKey("YuqiOptionId")]
		public TList<SaYuqiOptionDtl> SaYuqiOptionDtlCollection { get; set; } = new TList<SaYuqiOptionDtl>();
	}

	public class SaYuqiOptionKey
	{
		public SaYuqiOption Entity { get; set; }
		public int YoId { get; set; }
	}

	public enum SaYuqiOptionColumn
	{
		YoId, ProjectId, YoType, YoBeginDate, YoRemark
	}
}

namespace QuariDex.Data
{
	public class SaYuqiOptionQuery : EntityQuery<QuariDex.Entities.SaYuqiOptionColumn>
	{
	}
}
