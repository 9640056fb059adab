/*
 * Intent states valued 0 (待审) through 6 (完成) in declaration order.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 整体审核状态
    /// </summary>
    public enum IntentState
    {
        待审,
        审核中,
        已审,
        作废,
        已退,
        待签,
        完成
    }
}
