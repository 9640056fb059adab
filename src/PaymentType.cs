namespace QuariDex.Services
{
    /// <summary>
    /// 款类
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Values run 0 to 2 in declared order.
        /// </summary>
        收款,
        退款,
        转款
    }
}
