namespace QuariDex.Services
{
    /// <summary>
    /// 框架类型
    /// </summary>
    public enum BuildingType
    {
        /// <summary>
        /// 楼栋 is 0 and 房屋区域 is 1, so any inserted member shifts stored values.
        /// </summary>
        楼栋,
        房屋区域
    }
}
