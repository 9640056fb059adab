using QuariDex.Data;

namespace QuariDex.Services
{
    /// <summary>
    /// Service class for domain entity 'SaClientPersonal'.
    /// </summary>
    [System.CLSCompliant(true)]
    public class SaClientPersonalService : SaClientPersonalServiceBase
    {
        /// <summary>
        /// Initializes a new instance of the 'QuariDex.Services.SaClientPersonalService' class.
        /// </summary>
        public SaClientPersonalService() : base()
        {
        }
    }
}
