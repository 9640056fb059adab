/*
 * Declares an empty service class that inherits all its behavior from
 * SaContractAfterSaleServiceBase.
 */
namespace QuariDex.Services
{
    #region 列表、单表Entity的Service类定义
    [global::System.CLSCompliant(true)]
    public class SaContractAfterSaleService : SaContractAfterSaleServiceBase
    {
    }
    #endregion
}
