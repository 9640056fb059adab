/*
 * Holds one SaClient row, with a key class by CId and a column enum in property order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClient : EntityBase
	{
		public int CId { get; set; }
		public int CClientType { get; set; }
		public string CUserName { get; set; }
		public DateTime CDate { get; set; }
	}

	public class SaClientKey
	{
		public SaClient Entity { get; set; }
		public int CId { get; set; }
	}

	public enum SaClientColumn
	{
		CId, CClientType, CUserName, CDate
	}
}
