/*
 * Defines a sale prompt header for a project and an SYear, with a state and an optional change
 * date, plus its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSalePrompt : EntityBase
	{
		public int SId { get; set; }
		public int ProjectId { get; set; }
		public int SYear { get; set; }
		public int State { get; set; }
		public DateTime? SChangeDate { get; set; }
	}

	public class SaSalePromptKey
	{
		public SaSalePrompt Entity { get; set; }
		public int SId { get; set; }
	}

	public enum SaSalePromptColumn
	{
		SId, ProjectId, SYear, State, SChangeDate
	}
}
