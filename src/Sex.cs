namespace QuariDex.Services
{
    /// <summary>
    /// 性别
    /// </summary>
    public enum Sex
    {
        /// <summary>
        /// 先生 is 0 and 女士 is 1.
        /// </summary>
        先生,
        女士
    }
}
