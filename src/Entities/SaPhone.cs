/*
 * Holds one phone entry with an int client code, phone, extension and mobile strings and a name,
 * keyed by PId, with an enum of its seven properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPhone : EntityBase
	{
		public int PId { get; set; }
		public int PClientCode { get; set; }
		public string PCode { get; set; }
		public string PPhoneCode { get; set; }
		public string PExtCode { get; set; }
		public string PMobile { get; set; }
		public string PName { get; set; }
	}

	public class SaPhoneKey
	{
		public SaPhone Entity { get; set; }
		public int PId { get; set; }
	}

	public enum SaPhoneColumn
	{
		PId, PClientCode, PCode, PPhoneCode, PExtCode, PMobile, PName
	}
}
