/*
 * Overall review states, 待审 through 作废, valued 0 to 3 in order.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 整体审核状态
    /// </summary>
    public enum CheckState
    {
        待审,
        审核中,
        已审,
        作废
    }
}
