/*
 * Declares a CLS-compliant service class that adds no members of its own, so its behavior comes
 * entirely from its base type.
 */
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
    /// <summary>
    /// 销售合同附件表 的业务处理类型
    /// 需要扩充Service的功能，请在该类中添加，切记不能修改"*Base.cs"等文件
    /// </summary>
    [System.CLSCompliant(true)]
    public class SaContractAttachService : SaContractAttachServiceBase
    {
        /// <summary>
        /// Only forwards to the base constructor; any setup lives there.
        /// </summary>
        public SaContractAttachService()
            : base()
        {
        }
    }

}
