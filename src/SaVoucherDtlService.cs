using System;

using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	///		Represents the CLR layer for <see cref="QuariDex.Entities.SaVoucherDtl" />.
	/// </summary>
#region SaVoucherDtlService

	[System.CLSCompliant(true)]
	public class SaVoucherDtlService : SaVoucherDtlServiceBase
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="SaVoucherDtlService"/> class.
		/// </summary>
		public SaVoucherDtlService() {}
	}

#endregion
}
