using System;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services
{
    /// <summary>
    /// The Service implementation of <see cref="SaBuildingExtra"/> objects.
    /// </summary>
    [CLSCompliant(true)]
    public class SaBuildingExtraService : SaBuildingExtraServiceBase
    {
        #region Constructors
        /// <summary>
        /// Creates the SaBuildingExtraService instance.
        /// </summary>  
        public SaBuildingExtraService() { }
        #endregion Constructors
    }
}
