namespace QuariDex.Services
{
    /// <summary>
    /// 故障重复
    /// </summary>
    public enum ComplaintFaultAgain
    {
        /// <summary>
        /// 重复 is 0, so a default value reads as 重复.
        /// </summary>
        重复,
        不重复
    }
}
