/*
 * Holds one SaClientAnswerDtl row whose Caid has the same name as SaClientAnswer's key, with a key
 * class by Cadid, a column enum and a query type over that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClientAnswerDtl : EntityBase
	{
		public int Cadid { get; set; }
		public int Caid { get; set; }
		public int Questionid { get; set; }
		public string Questionitemsname { get; set; }
		public string CadAnswer { get; set; }
		public string Cadotheroption { get; set; }
	}

	public class SaClientAnswerDtlKey
	{
		public SaClientAnswerDtl Entity { get; set; }
		public int Cadid { get; set; }
	}

	public enum SaClientAnswerDtlColumn
	{
		Cadid, Caid, Questionid, Questionitemsname, CadAnswer, Cadotheroption
	}
}

namespace QuariDex.Data
{
	public class SaClientAnswerDtlQuery : EntityQuery<QuariDex.Entities.SaClientAnswerDtlColumn>
	{
	}
}
