/*
 * Joins a fitment package to a fitment option; FitmentPackageId is the property SaFitmentPackage's
 * collection names as its foreign key.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaFitmentPackageOption : EntityBase
	{
		public int FId { get; set; }
		public int FitmentPackageId { get; set; }
		public int FitmentOptionId { get; set; }
	}

	public class SaFitmentPackageOptionKey
	{
		public SaFitmentPackageOption Entity { get; set; }
		public int FId { get; set; }
	}

	public enum SaFitmentPackageOptionColumn
	{
		FId, FitmentPackageId, FitmentOptionId
	}
}
