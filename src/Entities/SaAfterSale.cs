/*
 * Holds one SaAfterSale row, a key class by AsId and a column enum that lists the properties in
 * declaration order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaAfterSale : EntityBase
	{
		public int AsId { get; set; }
		public int ProjectId { get; set; }
		public string AsName { get; set; }
		public string AsRemark { get; set; }
		public int AsIndex { get; set; }
		/// <summary>
		/// AsParentId is the only nullable field here, so a row may leave it without a value.
		/// </summary>
		public int? AsParentId { get; set; }
		public int AsRelation { get; set; }
		public int AsRemindDayNum { get; set; }
		public int AsDefaultSelect { get; set; }
		public string AsMaterialInfo { get; set; }
		public int AsExecuteDay { get; set; }
	}

	public class SaAfterSaleKey
	{
		public SaAfterSale Entity { get; set; }
		public int AsId { get; set; }
	}

	public enum SaAfterSaleColumn
	{
		AsId, ProjectId, AsName, AsRemark, AsIndex, AsParentId, AsRelation, AsRemindDayNum, AsDefaultSelect, AsMaterialInfo, AsExecuteDay
	}
}
