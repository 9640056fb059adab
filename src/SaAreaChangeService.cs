using System;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// Summary description for SaAreaChangeService.
	/// </summary>
	[CLSCompliant(true)]
	public class SaAreaChangeService : SaAreaChangeServiceBase
	{
		/// <summary>
		/// Empty constructor; all behaviour comes from SaAreaChangeServiceBase.
		/// </summary>
		public SaAreaChangeService()
		{
		
		}
	}
}
