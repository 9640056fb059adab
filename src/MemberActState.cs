/*
 * Four review states, valued 0 to 3 in declaration order.
 */
namespace QuariDex.Services
{
    public enum MemberActState
    {
        待审,
        审核中,
        已审,
        作废
    }
}
