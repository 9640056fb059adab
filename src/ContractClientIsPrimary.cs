namespace QuariDex.Services
{
    /// <summary>
    /// 客户类型
    /// </summary>
    public enum ContractClientIsPrimary
    {
        /// <summary>
        /// 主客户 is 0 and 权益人 is 1.
        /// </summary>
        主客户,
        权益人
    }
}
