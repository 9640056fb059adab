namespace QuariDex.Services
{
    /// <summary>
    /// 婚否
    /// </summary>
    public enum Marry
    {
        /// <summary>
        /// 未知 is 2, not 0, so a default field reads as 未婚.
        /// </summary>
        未婚,
        已婚,
        未知
    }
}
