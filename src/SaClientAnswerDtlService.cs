using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaClientAnswerDtl"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaClientAnswerDtlService : SaClientAnswerDtlServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaClientAnswerDtlService instance.
		/// </summary>
		public SaClientAnswerDtlService(){}
		#endregion Constructors
	}
}
