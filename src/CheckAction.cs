/*
 * Six review actions, from 提交 at 0 through 作废 at 5, in declaration order.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 审核动作
    /// </summary>
    public enum CheckAction
    {
        提交,
        通过,
        否决,
        退回,
        弃审,
        作废
    }
}
