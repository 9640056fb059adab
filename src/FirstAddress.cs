namespace QuariDex.Services
{
    /// <summary>
    /// 首选地址
    /// </summary>
    public enum FirstAddress
    {
        /// <summary>
        /// Values run 0 to 2 in declared order.
        /// </summary>
        注册地址,
        经营地址,
        其他联系地址
    }
}
