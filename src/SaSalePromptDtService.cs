/*
 * Declares a concrete service type whose only addition to its base is an empty public constructor.
 */
using System;
using QuariDex.Data;
#pragma warning disable 1591

namespace QuariDex.Services
{
	[System.CLSCompliant(true)]
	public class SaSalePromptDtService:SaSalePromptDtServiceBase
    {
		public SaSalePromptDtService()
		{			
		}
    }
}
