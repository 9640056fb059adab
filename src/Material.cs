/*
 * Send and return states, valued 0 (未发送) through 4 (退回已收到).
 */
namespace QuariDex.Services
{
    public enum Material
    {
        未发送,
        已发送未收到,
        收到,
        退回未收到,
        退回已收到
    }
}
