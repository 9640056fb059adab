namespace QuariDex.Services
{
    /// <summary>
    /// 会员积分管理
    /// </summary>
    public enum MemberPointState
    {
        /// <summary>
        /// Values run 0 to 2 in declared order.
        /// </summary>
        待审,
        审核通过,
        无效
    }
}
