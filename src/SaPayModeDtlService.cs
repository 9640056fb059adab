/*
 * Concrete, CLS-compliant subclass that inherits all behaviour from its base and adds only a
 * public constructor.
 */
using System;
using System.Data.Common;

using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services {
    /// <summary>
    ///  SaPayModeDtl服务类
    /// </summary>
    [System.CLSCompliant(true)]
    public class SaPayModeDtlService : SaPayModeDtlServiceBase {
        /// <summary>
        /// Empty body, so construction relies on the base class's parameterless constructor.
        /// </summary>
        public SaPayModeDtlService() { }
    }
}
