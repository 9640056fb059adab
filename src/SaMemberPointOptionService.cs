/*
 * Declares a concrete SaMemberPointOption service that adds no members beyond
 * SaMemberPointOptionServiceBase.
 */
using System;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// Service  for SaMemberPointOption
	/// </summary>
	[CLSCompliant(true)]
	public class SaMemberPointOptionService : SaMemberPointOptionServiceBase
	{
		/// <summary>
		/// The body is empty, so construction runs only the base class's parameterless constructor.
		/// </summary>
		public SaMemberPointOptionService()
		{
			
		}
	}
}
