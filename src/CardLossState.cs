/*
 * Three card-loss handling states, valued 0, 1 and 2 in declaration order.
 */
namespace QuariDex.Services
{
    public enum CardLossState
    {
        处理中,
        处理完毕,
        已撤销
    }
}
