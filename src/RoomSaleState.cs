/*
 * Room sale states with parallel enums: RoomSaleStateColor gives each state a color string in its
 * Description, and RoomSaleStateExtraColor gives each extra state a symbol. The paired enums share
 * member names and order, so their values line up; for example, 认购 is 5 in both.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    /// <summary>
    /// 房间表状态
    /// </summary>
    public enum RoomSaleState
    {
        一级销控,
        二级销控,
        待售,
        排号,
        预订,
        认购,
        签约
    }

    public enum RoomSaleStateColor
    {
        [Description("#dcdcdc")]
        一级销控,
        [Description("#a2dbe6")]
        二级销控,
        [Description("lime")]
        待售,
        [Description("#B4FFB4")]
        排号,
        [Description("yellow")]
        预订,
        [Description("orange")]
        认购,
        [Description("#FF7583")]
        签约
    }

    public enum RoomSaleStateExtra
    {
        申请退房,
        申请退认购
    }

    public enum RoomSaleStateExtraColor
    {
        [Description("▲")]
        申请退房,
        [Description("★")]
        申请退认购
    }
}
