/*
 * Two overdue cases, each Description giving its amount × rate × overdue days formula.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    public enum YuqiOptionType
    {
        [Description("逾期金额 × 利率 × 逾期天数")]
        逾期付款,
        [Description("已交房款 × 利率 × 逾期天数")]
        逾期交房
    }
}
