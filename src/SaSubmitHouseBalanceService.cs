/*
 * Adds no members of its own, so every instance behaves exactly as its base class, created through
 * a parameterless constructor that does nothing.
 */
using System;
namespace QuariDex.Services {
    [CLSCompliant(true)]
    public class SaSubmitHouseBalanceService : SaSubmitHouseBalanceServiceBase {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SaSubmitHouseBalanceService() {
        }
    }
}
