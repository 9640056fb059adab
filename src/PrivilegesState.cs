namespace QuariDex.Services
{
    /// <summary>
    /// 优惠卡的状态
    /// </summary>
    public enum PrivilegesState
    {
        /// <summary>
        /// Values run 0 to 2 in declared order.
        /// </summary>
        正常,
        使用,
        作废
    }
}
