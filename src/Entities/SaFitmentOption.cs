/*
 * Holds one fitment option under a fitment type, keyed by FId, with an enum of its six properties
 * in order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaFitmentOption : EntityBase
	{
		public int FId { get; set; }
		public int FitmentTypeId { get; set; }
		public string FName { get; set; }
		public string FCode { get; set; }
		/// <summary>
		/// Nullable parent id, so an option without a parent holds null.
		/// </summary>
		public int? FParentId { get; set; }
		public string FRemark { get; set; }
	}

	public class SaFitmentOptionKey
	{
		public SaFitmentOption Entity { get; set; }
		public int FId { get; set; }
	}

	public enum SaFitmentOptionColumn
	{
		FId, FitmentTypeId, FName, FCode, FParentId, FRemark
	}
}
