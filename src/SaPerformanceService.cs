using System;

namespace QuariDex.Services
{
    /// <summary>
    /// Members added here must stay CLS-compliant, since the attribute marks this public type
    /// compliant.
    /// </summary>
    [CLSCompliant(true)]
    public class SaPerformanceService : SaPerformanceServiceBase
	{
        /// <summary>
        /// Initializes a new instance of the SaPerformanceService class.
        /// </summary>
        public SaPerformanceService()
        {

        }		
	}
}
