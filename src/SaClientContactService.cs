#region Using Directives

using System;

using QuariDex.Entities;
using QuariDex.Data;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the 'Service Layer' class for the SaClientContact table.
	/// This class inherits from SaClientContactServiceBase and 
	/// is based on the DataRepository pattern
	///</summary>
	[CLSCompliant(true)]
	public class SaClientContactService : SaClientContactServiceBase
	{
	}
}
