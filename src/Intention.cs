/*
 * Interest level from 无意向 at 0 to 五星 at 5, so each value equals its star count.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 意向度
    /// </summary>
    public enum Intention
    {
        无意向,
        一星,
        二星,
        三星,
        四星,
        五星
    }
}
