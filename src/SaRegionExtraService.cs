using System;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services
{
    /// <summary>
    /// The Service implementation of <see cref="SaRegionExtra"/> objects.
    /// </summary>
    [CLSCompliant(true)]
    public class SaRegionExtraService : SaRegionExtraServiceBase
    {
        #region Constructors
        /// <summary>
        /// Creates the SaRegionExtraService instance.
        /// </summary>
        public SaRegionExtraService() { }
        #endregion Constructors
    }
}
