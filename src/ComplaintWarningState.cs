namespace QuariDex.Services
{
    /// <summary>
    /// 警报状态
    /// </summary>
    public enum ComplaintWarningState
    {
        /// <summary>
        /// 警报 is 0, so an unset field reads as 警报.
        /// </summary>
        警报,
        解除警报
    }
}
