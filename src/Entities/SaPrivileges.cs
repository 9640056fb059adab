/*
 * Defines the privileges entity, with an operator id, a date and a TimeStamp byte array, plus its
 * key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPrivileges : EntityBase
	{
		public int PId { get; set; }
		public int ClientId { get; set; }
		public string PContent { get; set; }
		public int State { get; set; }
		public string PPowerMan { get; set; }
		public int POperator { get; set; }
		public DateTime PDate { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaPrivilegesKey
	{
		public SaPrivileges Entity { get; set; }
		public int PId { get; set; }
	}

	public enum SaPrivilegesColumn
	{
		/// <summary>
		/// Each member name matches a property, so FindAll(SaPrivilegesColumn.PDate, value) looks
		/// up the property PDate by this name.
		/// </summary>
		PId, ClientId, PContent, State, PPowerMan, POperator, PDate, TimeStamp
	}
}
