using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaRoomElement"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaRoomElementService : SaRoomElementServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaRoomElementService instance.
		/// </summary>
		public SaRoomElementService(){}
		#endregion Constructors
	}
}
