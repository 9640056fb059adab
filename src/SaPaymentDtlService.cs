using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaPaymentDtl"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaPaymentDtlService : SaPaymentDtlServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaPaymentDtlService instance.
		/// </summary>
		public SaPaymentDtlService(){}
        #endregion Constructors
    }
}
