/*
 * Contract states where 作废 is 3 and 已退 is 4, the reverse of their declaration order.
 */
namespace QuariDex.Services
{
    /// <summary>
    /// 合同状态
    /// </summary>
    public enum ContractState
    {
        待审,
        审核中,
        已审,
        已退 = 4,
        作废 = 3
    }
}
