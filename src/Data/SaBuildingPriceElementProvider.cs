/*
 * Gives building price elements a lookup by their BpeId and a list lookup by RoomId. Each method
 * names its filter column as a string for the base-class helpers, and the provider is published on
 * NetTiersProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaBuildingPriceElementProviderBaseCore : EntityProviderBaseCore<SaBuildingPriceElement, SaBuildingPriceElementKey>
	{
		public virtual bool Delete(TransactionManager tm, int _bpeId) { return DeleteBy(tm, "BpeId", _bpeId); }
		public virtual SaBuildingPriceElement GetByBpeId(TransactionManager tm, int _bpeId) { return GetOne(tm, "BpeId", _bpeId); }
		public virtual SaBuildingPriceElement GetByBpeId(TransactionManager tm, int _bpeId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BpeId", _bpeId); }
		/// <summary>
		/// GetByRoomId uses GetBy and returns a TList, while GetByBpeId uses GetOne and returns one
		/// entity.
		/// </summary>
		public virtual TList<SaBuildingPriceElement> GetByRoomId(TransactionManager tm, int _roomId) { return GetBy(tm, "RoomId", _roomId); }
		/// <summary>
		/// In the paged form, start and pageLength pass through untouched, and count is whatever
		/// GetBy writes to its out argument.
		/// </summary>
		public virtual TList<SaBuildingPriceElement> GetByRoomId(TransactionManager tm, int _roomId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "RoomId", _roomId); }
	}

	public partial class NetTiersProvider
	{
		public SaBuildingPriceElementProviderBaseCore SaBuildingPriceElementProvider { get { return TableProvider<SaBuildingPriceElementProviderBaseCore>(); } }
	}
}
