/*
 * Holds a project's fitment type, keyed by FId, with an enum listing its four properties, FId as
 * 0.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaFitmentType : EntityBase
	{
		public int FId { get; set; }
		public int ProjectId { get; set; }
		public string FName { get; set; }
		public string FRemark { get; set; }
	}

	public class SaFitmentTypeKey
	{
		public SaFitmentType Entity { get; set; }
		public int FId { get; set; }
	}

	public enum SaFitmentTypeColumn
	{
		FId, ProjectId, FName, FRemark
	}
}
