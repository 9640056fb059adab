/*
 * Holds one SaBuildingPriceElement row: a named decimal element for one RoomId, with a key class
 * by BpeId and a column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaBuildingPriceElement : EntityBase
	{
		public int BpeId { get; set; }
		public int RoomId { get; set; }
		public string BpeElementName { get; set; }
		public decimal BpeElement { get; set; }
	}

	public class SaBuildingPriceElementKey
	{
		public SaBuildingPriceElement Entity { get; set; }
		public int BpeId { get; set; }
	}

	public enum SaBuildingPriceElementColumn
	{
		BpeId, RoomId, BpeElementName, BpeElement
	}
}
