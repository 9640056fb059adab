/*
 * Holds one HeSuanClient row as properties, together with a key class, a column enum in property
 * order and a query type over that enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class HeSuanClient : EntityBase
	{
		public int Id { get; set; }
		public string ClientCode { get; set; }
		public string Cname { get; set; }
		public string HeSuanClass { get; set; }
		public string HeSuanCode { get; set; }
		/// <summary>
		/// Nullable, so a row may carry no AccountCode.
		/// </summary>
		public int? AccountCode { get; set; }
	}

	public class HeSuanClientKey
	{
		public HeSuanClient Entity { get; set; }
		public int Id { get; set; }
	}

	public enum HeSuanClientColumn
	{
		Id, ClientCode, Cname, HeSuanClass, HeSuanCode, AccountCode
	}
}

namespace QuariDex.Data
{
	public class HeSuanClientQuery : EntityQuery<QuariDex.Entities.HeSuanClientColumn>
	{
	}
}
