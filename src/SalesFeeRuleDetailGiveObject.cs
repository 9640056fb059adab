/*
 * Payout targets numbered 1 and 2, so no member takes the default value 0.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 佣金规则明细——发放对象
    /// </summary>
    public enum SalesFeeRuleDetailGiveObject
    {
        业务员=1,
        销售经理=2
    } 
}
