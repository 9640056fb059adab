using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaDiscountRecords"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaDiscountRecordsService : SaDiscountRecordsServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaDiscountRecordsService instance.
		/// </summary>
		public SaDiscountRecordsService(){}
		#endregion Constructors
	}
}
