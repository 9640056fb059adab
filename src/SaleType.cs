namespace QuariDex.Services
{
    /// <summary>
    /// 销售对象类型
    /// </summary>
    public enum SaleType
    {
        /// <summary>
        /// 建筑面积 is 0 and 套内面积 is 1.
        /// </summary>
        建筑面积,
        套内面积
    }
}
