/*
 * Discount unit, either 元 or 百分比, each carrying its own name as Description text.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    /// <summary>
    /// 优惠单位
    /// </summary>
    public enum DiscountUnit
    {
        [Description("元")]
        元,
        [Description("百分比")]
        百分比,
    }
}
