namespace QuariDex.Services
{
    /// <summary>
    /// 业主方式
    /// </summary>
    public enum OwnerType
    {
        /// <summary>
        /// 自购 is 0 and 受让 is 1.
        /// </summary>
        自购,
        受让
    }
}
