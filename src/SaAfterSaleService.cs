#region

using System;
using QuariDex.Data;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
    /// <summary>
    ///     Business logic component.
    /// </summary>
    [CLSCompliant(true)]
    public class SaAfterSaleService : SaAfterSaleServiceBase
    {
    }
}
