/*
 * Holds one client attached to a contract or an order, with a key class by CcId, a column enum,
 * and a query class taking that enum as its type argument.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaContractClient : EntityBase
	{
		public int CcId { get; set; }
		/// <summary>
		/// ContractId and OrdersId are both nullable, so a row can reference either and leave the
		/// other null.
		/// </summary>
		public int? ContractId { get; set; }
		public int? OrdersId { get; set; }
		public int ClientId { get; set; }
		public string CcName { get; set; }
		public string CcPhone { get; set; }
		public string CcCredentialsType { get; set; }
		public string CcCredentialsId { get; set; }
		public string CcAddress { get; set; }
		public string CcPost { get; set; }
		/// <summary>
		/// An int, not a bool; a new instance starts at 0.
		/// </summary>
		public int CIsPrimaryClient { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaContractClientKey
	{
		public SaContractClient Entity { get; set; }
		public int CcId { get; set; }
	}

	public enum SaContractClientColumn
	{
		CcId, ContractId, OrdersId, ClientId, CcName, CcPhone, CcCredentialsType, CcCredentialsId, CcAddress, CcPost, CIsPrimaryClient, TimeStamp
	}
}

namespace QuariDex.Data
{
	public class SaContractClientQuery : EntityQuery<QuariDex.Entities.SaContractClientColumn>
	{
	}
}
