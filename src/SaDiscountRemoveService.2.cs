using System;
using System.Data.SqlClient;
using QuariDex.Entities;
using QuariDex.Data;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Data.Common;
			
namespace QuariDex.Services
{	
	///<summary>
	/// The Service class for SaDiscountRemove object.
	///</summary>
	[CLSCompliant(true)]
	public class SaDiscountRemoveService : SaDiscountRemoveServiceBase
	{
		/// <summary>
		/// Adds nothing beyond the base service; kept so callers construct this type.
		/// </summary>
		public SaDiscountRemoveService() : base()
		{
		}
				
	} // end class
} // end namespace
