/*
 * Voucher states, where 已导出 comes after 作废 as value 4.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 整体审核状态
    /// </summary>
    public enum VoucherState
    {
        待审,
        审核中,
        已审,
        作废,
        已导出
    }
}
