/*
 * Defines a price control row for one room, with a price type, an object, a model and a decimal
 * coefficient, plus its key wrapper and column enum.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaRoomPriceCtrl : EntityBase
	{
		public int RpcId { get; set; }
		public int RoomId { get; set; }
		public int RpcPriceType { get; set; }
		public int RpcObject { get; set; }
		public decimal RpcCoefficient { get; set; }
		public int RpcModel { get; set; }
	}

	public class SaRoomPriceCtrlKey
	{
		public SaRoomPriceCtrl Entity { get; set; }
		public int RpcId { get; set; }
	}

	public enum SaRoomPriceCtrlColumn
	{
		RpcId, RoomId, RpcPriceType, RpcObject, RpcCoefficient, RpcModel
	}
}
