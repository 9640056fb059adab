/*
 * Ways to compute a payment amount; except for 固定金额, each Description is a formula prefix that
 * ends in " × ", such as "[总房款] × ".
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    /// <summary>
    /// 代付类型计算种类
    /// </summary>
    public enum HelpPayTypeCountType
    {
        [Description("[固定金额]")]
        固定金额,
        [Description("[总房款] × ")]
        总房款乘以,
        [Description("[建筑面积] × ")]
        建筑面积乘以,
        [Description("[套内面积] × ")]
        套内面积乘以,
        [Description("[贷款总额] × ")]
        贷款总额乘以
    }
}
