namespace QuariDex.Services
{
    /// <summary>
    /// 单价|总价
    /// </summary>
    public enum PriceObject
    {
        /// <summary>
        /// 单价 is 0 and 总价 is 1.
        /// </summary>
        单价,
        总价        
    }
}
