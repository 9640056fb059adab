namespace QuariDex.Services
{
    /// <summary>
    /// 是否案例
    /// </summary>
    public enum ComplaintCaseState
    {
        /// <summary>
        /// 案例 is 0, so an unset field reads as 案例.
        /// </summary>
        案例,
        非案例
    }
}
