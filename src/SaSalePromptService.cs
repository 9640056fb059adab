/*
 * Declares a concrete sale-prompt service that adds nothing beyond its inherited base class.
 */
using System;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaSalePromptService:SaSalePromptServiceBase
	{
        public SaSalePromptService()
        {

        }		
	}
}
