using System;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{	
	///<summary>
	///The service object for the <see cref="VSaClient"/> view.
	///</summary>
	[CLSCompliant(true)]
	public class VSaClientService : VSaClientServiceBase
	{
		#region Constructors
		    /// <summary>
		    /// Adds nothing; all behaviour comes from VSaClientServiceBase.
		    /// </summary>
		    public VSaClientService() : base() { }
		#endregion
	} // end class
} // end namespace
