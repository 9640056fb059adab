/*
 * Uses the inherited complaint-memo service behavior unchanged; nothing is added here.
 */
namespace QuariDex.Services
{
	using System;

	using QuariDex.Data;
	using QuariDex.Entities;
	
	[CLSCompliant(true)]
	public class SaComplaintMemoService : SaComplaintMemoServiceBase
	{
	}
}
