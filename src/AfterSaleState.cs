namespace QuariDex.Services
{
    /// <summary>
    /// 售后处理状态
    /// </summary>
    public enum AfterSaleState
    {
        /// <summary>
        /// Members take the implicit values 0 and 1, so reordering them changes what stored numbers
        /// mean.
        /// </summary>
        未办理,
        已办理
    }
}
