/*
 * Defines a sales fee bill that owns its detail rows and inherits TimeStamp from an abstract base,
 * with its key wrapper and column enum.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSalesFee : SaSalesFeeBase
	{
		public int SfId { get; set; }
		public int ProjectId { get; set; }
		public string SfName { get; set; }
		public string SfCode { get; set; }
		public int SfOperator { get; set; }
		public DateTime SfDate { get; set; }
		public int State { get; set; }

		[ForeignKey("FeeId")]
		public TList<SaSalesFeeDetail> SaSalesFeeDetailCollection { get; set; } = new TList<SaSalesFeeDetail>();
	}

	[Serializable]
	public abstract class SaSalesFeeBase : EntityBase
	{
		public byte[] TimeStamp { get; set; }
	}

	public class SaSalesFeeKey
	{
		public SaSalesFee Entity { get; set; }
		public int SfId { get; set; }
	}

	public enum SaSalesFeeColumn
	{
		/// <summary>
		/// TimeStamp is listed here even though SaSalesFeeBase declares it. FindAll still finds it,
		/// because GetProperty searches inherited public properties.
		/// </summary>
		SfId, ProjectId, SfName, SfCode, SfOperator, SfDate, State, TimeStamp
	}
}
