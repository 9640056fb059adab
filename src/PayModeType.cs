/*
 * Payment kinds from 一次性款 through 分期款, valued 0 to 3.
 */
namespace QuariDex.Services
{
    public enum PayModeType
    {
        一次性款,
        首付款,
        按揭款,
        分期款
    }
}
