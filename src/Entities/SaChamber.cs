/*
 * Holds one SaChamber row with a key class by CId and a column enum; its BuildingId is the column
 * that SaBuilding's SaChamberCollection names as its foreign key.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaChamber : EntityBase
	{
		public int CId { get; set; }
		public int BuildingId { get; set; }
		public string CName { get; set; }
		public int CRoomNum { get; set; }
		public string CAddress { get; set; }
		public int CIndex { get; set; }
	}

	public class SaChamberKey
	{
		public SaChamber Entity { get; set; }
		public int CId { get; set; }
	}

	public enum SaChamberColumn
	{
		CId, BuildingId, CName, CRoomNum, CAddress, CIndex
	}
}
