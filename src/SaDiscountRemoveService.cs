#region Using Directives
using System;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;

using QuariDex.Entities;
#endregion

// declare namespace - do not remove this comment
namespace QuariDex.Services
{	
	/// <summary>
	/// Exposes methods to manage <see cref="SaDiscountRemove"/> objects.
	/// </summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class SaDiscountRemoveService : SaDiscountRemoveServiceBase
	{
		/// <summary>
		/// Creates an instance of the class and initializes the developer defined default property values.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public SaDiscountRemoveService() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="SaDiscountRemove"/> class and initializes its properties.
		/// </summary>
		/// <param name="_discountIdp"></param>
		/// <param name="_discountf"></param>
		/// <returns>A new <see cref="SaDiscountRemove"/> instance.</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		public static QuariDex.Entities.SaDiscountRemove CreateSaDiscountRemove(int  _discountIdp, int  _discountf)
		{
			// Sets only the two indexed columns. DrId is left at its default, so a later Save of
			// this entity goes down the insert path rather than the update path.
			QuariDex.Entities.SaDiscountRemove item = new QuariDex.Entities.SaDiscountRemove();
			item.DiscountIdp = _discountIdp;
			item.Discountf = _discountf;

			// Nothing here reads the data source or checks permissions. The entity stays in memory
			// until it is passed to Insert or Save.
			return item;
		}
	}
}
