/*
 * 默认 is -1, which leaves 已完成 at 0 and 未完成 at 1.
 */
namespace QuariDex.Services
{
    public enum ComplaintProcessingResult
    {
        默认=-1,
        已完成,
        未完成
    }
}
