using System;
using System.Data.Common;

namespace QuariDex.Services
{
	/// <summary>
	/// Business logic component which implements default functionality for 
	/// maintaining SaContractFee instances.
	/// </summary>
	
	
	[CLSCompliant(true)]
	public class SaContractFeeService : SaContractFeeServiceBase
	{
		/// <summary>
		/// Parameterless constructor; all fee record behaviour comes from SaContractFeeServiceBase.
		/// </summary>
		public SaContractFeeService()
		{
		}
	}
}
