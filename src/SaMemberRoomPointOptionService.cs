/*
 * Declares a public service class that adds only an empty constructor, so everything else it
 * offers comes from its base class.
 */
using System;
using QuariDex.Data;
using QuariDex.Services;

namespace QuariDex.Services
{
	/// <summary>
	/// 会员积分维护。
	/// </summary>
	[CLSCompliant(true)]
	public class SaMemberRoomPointOptionService : SaMemberRoomPointOptionServiceBase
	{
        /// <summary>
        /// Does no work itself; creating an instance still implicitly runs the base class's
        /// parameterless constructor first.
        /// </summary>
        public SaMemberRoomPointOptionService()
        {
        }
    }
    }
