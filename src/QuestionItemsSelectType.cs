/*
 * Option selection types (multiple, single or free text), each with a Description string equal to
 * its name.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    /// <summary>
    /// 选项选择类型
    /// </summary>
    public enum QuestionItemsSelectType
    {
        [Description("多选")]
        多选,
        [Description("单选")]
        单选,
        [Description("填写内容")]
        填写内容
    }
}
