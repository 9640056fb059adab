/*
 * Member states valued 0 to 3, with 归档 last at 3.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 会员状态
    /// </summary>
    public enum MemberState
    {
        待审,
        审核通过,
        无效,
        归档
    }
}
