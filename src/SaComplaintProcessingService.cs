using System;
using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	#region SaComplaintProcessingService
	///<summary>
	/// This class is the 'service' class for the table SaComplaintProcessing.
	/// </summary>
	[CLSCompliant(true)]
	public class SaComplaintProcessingService : SaComplaintProcessingServiceBase
	{
		/// <summary>
		/// Adds no members of its own, so every operation and its transaction handling come from
		/// SaComplaintProcessingServiceBase.
		/// </summary>
		public SaComplaintProcessingService() : base() {}
		
		}
	#endregion SaComplaintProcessingService
}
