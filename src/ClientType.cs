namespace QuariDex.Services
{
    /// <summary>
    /// 客户类型
    /// </summary>
    public enum ClientType
    {
        /// <summary>
        /// 个人客户 is 0, so a default field reads as 个人客户.
        /// </summary>
        个人客户,
        单位客户
    }
}
