/*
 * Declares a service class whose only own member is a constructor, so everything else comes from
 * its base class.
 */
using System;

namespace QuariDex.Services
{
	[CLSCompliant(true)]
	public class SaFitmentPackageOptionService : SaFitmentPackageOptionServiceBase
	{
    		
		#region Constructors
		public SaFitmentPackageOptionService () : base() 
		{
		}
		#endregion
	}
}
