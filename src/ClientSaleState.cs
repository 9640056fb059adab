namespace QuariDex.Services
{
    /// <summary>
    /// 客户销售状态
    /// </summary>
    public enum ClientSaleState
    {
        /// <summary>
        /// Implicit values run 0 to 3, rising as the sale advances from 排号 to 签约.
        /// </summary>
        排号,//预定、认购、签约
        预约,//预定、认购、签约
        认购,//认购、签约
        签约
    }
}
