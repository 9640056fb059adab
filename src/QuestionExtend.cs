/*
 * Question extension modes, each Description repeating its member name as text.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    public enum QuestionExtend
    {
        [Description("可添加问题")]
        可添加问题,
        [Description("不可更改")]
        不可更改,
        [Description("可更改")]
        可更改
    }
}
