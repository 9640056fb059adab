namespace QuariDex.Services
{
    /// <summary>
    /// 买卖合同类型
    /// </summary>
    public enum ContractType
    {
        /// <summary>
        /// Values are set explicitly, so 认购 is 0 even though it is declared second.
        /// </summary>
        合同=1,
        认购=0
    }
}
