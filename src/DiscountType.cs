/*
 * Discount type, either 单价 or 总价, each with a matching Description string.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    /// <summary>
    /// 优惠类型
    /// </summary>
    public enum DiscountType
    {
        [Description("单价")]
        单价,
        [Description("总价")]
        总价,
    }
}
