/*
 * Amount rules for a pay mode, from 固定金额 at 0 through 余款 at 3.
 */
namespace QuariDex.Services
{
    public enum PayModePayType
    {
        固定金额,
        房款乘以,
        面积乘以,
        余款
    }
}
