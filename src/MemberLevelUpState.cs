/*
 * Level-up review states, with 待审 at 0, 审核通过 at 1 and 无效 at 2.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 会员等级升级
    /// </summary>
    public enum MemberLevelUpState
    {
        待审,
        审核通过,
        无效
    }
}
