/*
 * Holds a project's pay mode and its detail rows; the ForeignKey attribute comes from the schema
 * namespace.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPayMode : EntityBase
	{
		public int PmId { get; set; }
		public int ProjectId { get; set; }
		public string PmName { get; set; }

		/// <summary>
		/// PayModeId is the property on SaPayModeDtl that refers back here.
		/// </summary>
		[ForeignKey("PayModeId")]
		public TList<SaPayModeDtl> SaPayModeDtlCollection { get; set; } = new TList<SaPayModeDtl>();
	}

	public class SaPayModeKey
	{
		public SaPayMode Entity { get; set; }
		public int PmId { get; set; }
	}

	public enum SaPayModeColumn
	{
		PmId, ProjectId, PmName
	}
}
