namespace QuariDex.Services
{
    /// <summary>
    /// 价格类型
    /// </summary>
    public enum PriceType
    {
        /// <summary>
        /// 表价 is 0 and 底价 is 1.
        /// </summary>
        表价,
        底价        
    }
}
