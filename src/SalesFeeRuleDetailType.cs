/*
 * Rule types numbered 1 and 2, which leaves the default value 0 unnamed.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 佣金规则明细——规则类型
    /// </summary>
    public enum SalesFeeRuleDetailType
    {
        合同金额乘以=1,
        固定金额=2
    }
}
