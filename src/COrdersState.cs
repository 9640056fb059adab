/*
 * Order states whose explicit values put 作废 at 3, 已退 at 4 and 已转 at 5.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum COrdersState
    {
        待审,
        审核中,
        已审,
        已退 = 4,
        作废 = 3,
        已转 = 5
    }
}
