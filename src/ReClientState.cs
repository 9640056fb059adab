/*
 * Review states 待审 to 作废, valued 0 to 3 in declaration order.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 整体审核状态
    /// </summary>
    public enum ReClientState
    {
        待审,
        审核中,
        已审,
        作废
    }
}
