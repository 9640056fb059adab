/*
 * Complaint handling states, valued 0 to 2 in declaration order.
 */
namespace QuariDex.Services
{
    public enum ComplaintState
    {
        处理中,
        处理完毕,
        关闭
    }
}
