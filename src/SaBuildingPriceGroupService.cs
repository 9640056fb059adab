using System;

namespace QuariDex.Services
{		
	/// <summary>
	/// Service layer for SaBuildingPriceGroup
	///</summary>	
	[CLSCompliant(true)]
	public class SaBuildingPriceGroupService : SaBuildingPriceGroupServiceBase
	{
		/// <summary>
		/// Parameterless constructor adds nothing, so every operation and its behaviour comes
		/// unchanged from SaBuildingPriceGroupServiceBase.
		/// </summary>
		public SaBuildingPriceGroupService()
		{
		}		
	}// End of Service Class
	
} // End of namespace
