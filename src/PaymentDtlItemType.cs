/*
 * Payment category kinds, from 房款 at 0 through 违约金 at 5.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 款类
    /// </summary>
    public enum PaymentDtlItemType
    {
        房款,
        定金,
        订金,
        其他类款,
        客户收款,
        违约金
    }
}
