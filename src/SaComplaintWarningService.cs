using System;
using System.Data.Common;
using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
	/// <summary> 
	/// 客诉警告主表
	/// </summary> 
	[CLSCompliant(true)]
	public class SaComplaintWarningService : QuariDex.Services.SaComplaintWarningServiceBase 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SaComplaintWarningService() : base() 
		{ 
		}

	} 
}
