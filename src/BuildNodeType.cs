namespace QuariDex.Services
{
    /// <summary>
    /// 节点类型
    /// </summary>
    public enum BuildNodeType
    {
        /// <summary>
        /// Region is 0 and Building is 1; persisted values depend on this order.
        /// </summary>
        Region,
        Building
    }
}
