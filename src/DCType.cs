namespace QuariDex.Services
{
    /// <summary>
    /// 借|贷
    /// </summary>
    public enum DCType
    {
        /// <summary>
        /// 借 is 0 and 贷 is 1.
        /// </summary>
        借,
        贷
    }
}
