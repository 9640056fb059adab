namespace QuariDex.Services
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

	using ObleDexBase = QuariDex.Data;
    using QuariDex.Entities;
    using QuariDex.Data;
	#endregion

	/// <summary>
	/// This class is the 'Service' class for the 'SaClientFirm' table.
	/// Validate and save a SaClientFirm.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SaClientFirmService : SaClientFirmServiceBase
	{
		/// <summary>
		/// Service for the SaClientFirm table. It adds nothing to the behaviour it inherits from
		/// its base class.
		/// </summary>
		public SaClientFirmService() { }
	}
}
