/*
 * Declares a CLS-compliant service class that adds nothing to its base class.
 */
using System;
using System.Data.SqlClient;

namespace QuariDex.Services
{
	[System.CLSCompliant(true)]
	public class SaSalesFeeDetailService : SaSalesFeeDetailServiceBase
	{
	}
}
