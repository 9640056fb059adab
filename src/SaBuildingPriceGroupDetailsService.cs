namespace QuariDex.Services
{
    using System;
    using System.Data.SqlClient;

    using QuariDex.Data;
    using QuariDex.Entities;

    /// <summary>
    /// SaBuildingPriceGroupDetailsService
    /// </summary>
    [CLSCompliant(true)]
    public class SaBuildingPriceGroupDetailsService : SaBuildingPriceGroupDetailsServiceBase
    {

    }
}
