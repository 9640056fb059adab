/*
 * Defines the price subject entity, a key wrapper that pairs an entity with its PsId, a column
 * enum, and a query class typed on that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPriceSubject : EntityBase
	{
		public int PsId { get; set; }
		public int PsPriceType { get; set; }
		/// <summary>
		/// Nullable, so TList.FindAll on this column with a null value matches only the rows whose
		/// value is null, because EntityValues.To turns null into null.
		/// </summary>
		public int? HelpPayTypeId { get; set; }
		public int SystemId { get; set; }
		public int ProjectId { get; set; }
		public string PsSubjectCode { get; set; }
		public string PsSubjectName { get; set; }
	}

	public class SaPriceSubjectKey
	{
		public SaPriceSubject Entity { get; set; }
		public int PsId { get; set; }
	}

	public enum SaPriceSubjectColumn
	{
		PsId, PsPriceType, HelpPayTypeId, SystemId, ProjectId, PsSubjectCode, PsSubjectName
	}
}

namespace QuariDex.Data
{
	public class SaPriceSubjectQuery : EntityQuery<QuariDex.Entities.SaPriceSubjectColumn>
	{
	}
}
