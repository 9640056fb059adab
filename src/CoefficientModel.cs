namespace QuariDex.Services
{
    /// <summary>
    /// 规则种类
    /// </summary>
    public enum CoefficientModel
    {
        /// <summary>
        /// 金额 is 0 and 百分比 is 1 by declared order.
        /// </summary>
        金额,
        百分比
    }
}
