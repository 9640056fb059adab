/*
 * Holds a fitment package and its option rows; the schema namespace supplies the ForeignKey
 * attribute.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaFitmentPackage : EntityBase
	{
		public int FId { get; set; }
		public int FitmentTypeId { get; set; }
		public int ProjectId { get; set; }
		public string FName { get; set; }
		public string FRemark { get; set; }
		/// <summary>
		/// FitmentPackageId is the property on SaFitmentPackageOption that points back here; the
		/// list starts empty, so it is not null on a new instance.
		/// </summary>
		[ForeignKey("FitmentPackageId")] public TList<SaFitmentPackageOption> SaFitmentPackageOptionCollection { get; set; } = new TList<SaFitmentPackageOption>();
	}

	public class SaFitmentPackageKey
	{
		public SaFitmentPackage Entity { get; set; }
		public int FId { get; set; }
	}

	public enum SaFitmentPackageColumn
	{
		/// <summary>
		/// The collection has no member here, since it is not a column.
		/// </summary>
		FId, FitmentTypeId, ProjectId, FName, FRemark
	}
}
