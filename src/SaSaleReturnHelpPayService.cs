using System;
using System.Data.SqlClient;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;


namespace QuariDex.Services
{
    /// <summary>
    ///		Class of Service For Custom Needs.
    /// </summary>
	[System.CLSCompliant(true)]
	public class SaSaleReturnHelpPayService:SaSaleReturnHelpPayServiceBase
    {
        /// <summary>
        /// Empty constructor; all behavior comes from SaSaleReturnHelpPayServiceBase, so custom
        /// overrides belong in this class.
        /// </summary>
        public SaSaleReturnHelpPayService()
        {

        }
    }
}
