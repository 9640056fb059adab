/*
 * Holds one membership level with MlPoint, MlRoomNum and MlIndex as plain ints, keyed by MlId,
 * with an enum of its five properties.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaMemberLevel : EntityBase
	{
		public int MlId { get; set; }
		public string MlName { get; set; }
		public int MlPoint { get; set; }
		public int MlRoomNum { get; set; }
		public int MlIndex { get; set; }
	}

	public class SaMemberLevelKey
	{
		public SaMemberLevel Entity { get; set; }
		public int MlId { get; set; }
	}

	public enum SaMemberLevelColumn
	{
		MlId, MlName, MlPoint, MlRoomNum, MlIndex
	}
}
