/*
 * Price-set states, where 生效 follows 作废 as value 4.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 整体审核状态
    /// </summary>
    public enum RoomPriceSetState
    {
        待审,
        审核中,
        已审,
        作废,
        生效
    }
}
