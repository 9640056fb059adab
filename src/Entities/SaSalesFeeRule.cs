/*
 * Defines a sales fee rule for a project, with int SfrIsDefault and SfrIsEffect values and a
 * TimeStamp, plus its key wrapper, column enum and query class.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaSalesFeeRule : EntityBase
	{
		public int SfrId { get; set; }
		public int ProjectId { get; set; }
		public string SfrName { get; set; }
		public int SfrIsDefault { get; set; }
		public int SfrIsEffect { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaSalesFeeRuleKey
	{
		public SaSalesFeeRule Entity { get; set; }
		public int SfrId { get; set; }
	}

	public enum SaSalesFeeRuleColumn
	{
		SfrId, ProjectId, SfrName, SfrIsDefault, SfrIsEffect, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaSalesFeeRuleQuery : EntityQuery<QuariDex.Entities.SaSalesFeeRuleColumn>
	{
	}
}
