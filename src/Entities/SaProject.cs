/*
 * Defines the project entity, which has an optional AccountId, together with its key wrapper and
 * column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaProject : EntityBase
	{
		public int PId { get; set; }
		public string PName { get; set; }
		public string PRemark { get; set; }
		public string PCode { get; set; }
		public int? AccountId { get; set; }
	}

	public class SaProjectKey
	{
		public SaProject Entity { get; set; }
		public int PId { get; set; }
	}

	public enum SaProjectColumn
	{
		PId, PName, PRemark, PCode, AccountId
	}
}
