using System;

namespace QuariDex.Services
{		
	/// <summary>
	/// Service layer for SaBuildingPriceElement
	///</summary>	
	[CLSCompliant(true)]
	public class SaBuildingPriceElementService : SaBuildingPriceElementServiceBase
	{
		/// <summary>
		/// Empty constructor keeps construction identical to the base, so
		/// SaBuildingPriceElementServiceBase alone decides how price elements are handled.
		/// </summary>
		public SaBuildingPriceElementService()
		{
		}		
	}// End of Service Class
	
} // End of namespace
