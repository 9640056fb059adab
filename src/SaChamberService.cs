using System;
using System.Data.SqlClient;

namespace QuariDex.Services
{		
	/// <summary>
    /// Service layer for SaChamber
	///</summary>	
	[CLSCompliant(true)]
    public class SaChamberService : SaChamberServiceBase
	{
        /// <summary>
        /// Constructor does no setup, so SaChamberService behaves exactly as SaChamberServiceBase
        /// does.
        /// </summary>
        public SaChamberService()
		{
		}		
	}// End of Service Class
	
} // End of namespace
