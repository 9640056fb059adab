/*
 * Records a client's change from one member level to another, keeping the old and new level ids
 * and card values plus audit fields, keyed by MluId.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMemberLevelUp : EntityBase
	{
		public int MluId { get; set; }
		public int ClientId { get; set; }
		/// <summary>
		/// Old and new level ids are both non-nullable ints, each starting at 0 on a new instance.
		/// </summary>
		public int MluOldLevelId { get; set; }
		public int MluNewLevelId { get; set; }
		public DateTime BillDate { get; set; }
		public string MlulUser { get; set; }
		public string MluOldCard { get; set; }
		public string MluNewCard { get; set; }
		public DateTime? AuditDate { get; set; }
		public string AuditUser { get; set; }
		public int State { get; set; }
		public string MlRemark { get; set; }
	}

	public class SaMemberLevelUpKey
	{
		public SaMemberLevelUp Entity { get; set; }
		public int MluId { get; set; }
	}

	public enum SaMemberLevelUpColumn
	{
		MluId, ClientId, MluOldLevelId, MluNewLevelId, BillDate, MlulUser, MluOldCard, MluNewCard, AuditDate, AuditUser, State, MlRemark
	}
}
