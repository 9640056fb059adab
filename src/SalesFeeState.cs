/*
 * Marketing fee states, from 待审 through 作废, valued 0 to 3.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 营销费用状态
    /// </summary>
    public enum SalesFeeState
    {
        待审,
        审核中,
        已审,
        作废
    }
}
