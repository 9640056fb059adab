namespace QuariDex.Services
{
    /// <summary>
    /// 已导出/未导出
    /// </summary>
    public enum VoucherExportState
    {
        /// <summary>
        /// 未导出 is 0 and 已导出 is 1.
        /// </summary>
        未导出,
        已导出
    }
}
