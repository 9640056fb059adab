/*
 * Plan item names: the 认购 items take 0–4, the 预订 items 5–9, and the last three 10–12.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 付款计划--项目名称
    /// </summary>
    public enum PayPlanItemName
    {
        认购定金,
        认购定金退款,
        认购定金转款,
        认购客户违约金,
        认购公司违约金,

        预订订金,
        预订订金退款,
        预订订金转款,
        预订客户违约金,
        预订公司违约金,

        价格补差金额,
        逾期交款违约金,
        逾期交房违约金
    }
}
