using System;

using Entities=QuariDex.Entities;
using Data=QuariDex.Data;
using System.Transactions;
namespace QuariDex.Services
{
	/// <summary>
	/// Represents the Service class for the 'SaCardLoss' table.
	/// </summary>
	[CLSCompliant(true)]
	public class SaCardLossService : SaCardLossServiceBase
	{
		/// <summary>
		/// Adds no rules of its own; all behaviour comes from SaCardLossServiceBase.
		/// </summary>
		public SaCardLossService()
		{
		}
	}
	
	
}
