/*
 * Redemption request states, with 待审 at 0, 审核通过 at 1 and 无效 at 2.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 积分兑奖申请
    /// </summary>
    public enum MemberPointCashState
    {
        待审,
        审核通过,
        无效
    }
}
