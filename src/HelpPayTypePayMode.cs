/*
 * Three payment modes: apart from the contract, with it, or either; each Description holds a
 * longer wording of its member.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    /// <summary>
    /// 代付类型付款方式
    /// </summary>
    public enum HelpPayTypePayMode
    {
        [Description("客户单独付款，与合同无关")]
        客户单独付款,
        [Description("必须与合同一起付款")]
        合同一起付款,
        [Description("可以单独付款，也可以和合同一起付款")]
        客户单独付款_或合同一起付款
    }
}
