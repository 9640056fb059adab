/*
 * Adds a static check that reports whether any owner records exist for a given room ID.
 */
using System;
using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
	///<summary>
	/// 商铺分配情况 服务类
	///</summary>
    [CLSCompliant(true)]
    public class SaRoomOwnerService : SaRoomOwnerServiceBase
    {
		public SaRoomOwnerService()
        {
        }

        /// <summary>
        /// 判断此商铺是否有变更业户
        /// </summary>
        /// <param name="_roomID">商铺编码</param>
        /// <returns></returns>
        public static bool HasOwnerChangeRecord(Int32 _roomID)
        {
            bool isChanged=false;
            // The method is static, so it creates its own service instance on each call.
            SaRoomOwnerService ss = new SaRoomOwnerService();
            TList<SaRoomOwner> roomList= ss.GetByRoomId(_roomID);
            // One or more records count as a change, so an empty list leaves the result false.
            if (roomList.Count > 0)
                isChanged = true;
            return isChanged;
        }
    }
}
