/*
 * Declares a service class that adds only an empty constructor to its base class.
 */
using System;
using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{	
	///<summary>
	/// 商铺分配情况附件 服务类
	///</summary>
	[CLSCompliant(true)]
	public class SaRoomAttachService: SaRoomAttachServiceBase
	{
		public SaRoomAttachService()
		{
		}
	}
}
