/*
 * Holds one SaCardLoss row for a Clientid, with a loss date, accepting user, ClLossCardNo,
 * ClNewCardNo and state, plus a key class by ClId and a column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaCardLoss : EntityBase
	{
		public int ClId { get; set; }
		public int Clientid { get; set; }
		public DateTime ClLossDate { get; set; }
		public string ClAcceptUser { get; set; }
		public string ClLossCardNo { get; set; }
		public string ClNewCardNo { get; set; }
		public int ClLossState { get; set; }
	}

	public class SaCardLossKey
	{
		public SaCardLoss Entity { get; set; }
		public int ClId { get; set; }
	}

	public enum SaCardLossColumn
	{
		ClId, Clientid, ClLossDate, ClAcceptUser, ClLossCardNo, ClNewCardNo, ClLossState
	}
}
