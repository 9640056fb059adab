/*
 * Order states valued 0 to 5; the numbers match COrdersState member for member.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum OrdersState
    {
        待审,
        审核中,
        已审,
        作废,
        已退,
        已转
    }
}
