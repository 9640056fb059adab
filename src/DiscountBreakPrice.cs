/*
 * Yes/no choice whose Description attributes repeat each member's name as text.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    /// <summary>
    /// 是否突破底价
    /// </summary>
    public enum DiscountBreakPrice
    {
        [Description("是")]
        是,
        [Description("否")]
        否
    }
}
