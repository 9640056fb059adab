/*
 * Holds one SaClientAnswer row that links Clientid, Projectid and Researchid, with a key class by
 * Caid, a column enum and a query type over that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClientAnswer : EntityBase
	{
		public int Caid { get; set; }
		public int Clientid { get; set; }
		public int Projectid { get; set; }
		public int Researchid { get; set; }
		public DateTime CaAnswerdate { get; set; }
	}

	public class SaClientAnswerKey
	{
		public SaClientAnswer Entity { get; set; }
		public int Caid { get; set; }
	}

	public enum SaClientAnswerColumn
	{
		Caid, Clientid, Projectid, Researchid, CaAnswerdate
	}
}

namespace QuariDex.Data
{
	public class SaClientAnswerQuery : EntityQuery<QuariDex.Entities.SaClientAnswerColumn>
	{
	}
}
