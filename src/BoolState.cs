namespace QuariDex.Services
{
    /// <summary>
    /// 是|否
    /// </summary>
    public enum BoolState
    {
        /// <summary>
        /// 是 is 0 and 否 is 1, the reverse of the usual true/false integer mapping.
        /// </summary>
        是,
        否
    } 
}
