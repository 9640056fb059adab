namespace QuariDex.Services
{
    /// <summary>
    /// 回访状态
    /// </summary>
    public enum ComplaintVisitState
    {
        /// <summary>
        /// 已回访 is 0, so a default field reads as 已回访.
        /// </summary>
        已回访,
        未回访
    }  
}
