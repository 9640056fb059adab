using System;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	///	The service class for the 'SaPrivileges' table: adds nothing to <see cref="SaPrivilegesServiceBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class SaPrivilegesService : SaPrivilegesServiceBase
	{
		public SaPrivilegesService()
		{
		}
	}
}
