/*
 * Levels start at 1 (一级) and run to 5, so default value 0 has no name.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 投诉级别
    /// </summary>
    public enum ComplaintLevel
    {
        一级=1,
        二级,
        三级,
        四级,
        五级
    }
}
