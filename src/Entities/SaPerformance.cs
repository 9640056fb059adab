/*
 * Holds one performance record for a contract, with nullable PfMan, Fenzi, Fenmu and PfOperator
 * ints and a byte-array TimeStamp, keyed by PfId.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaPerformance : EntityBase
	{
		public int PfId { get; set; }
		public int ContractId { get; set; }
		public int? PfMan { get; set; }
		public int? Fenzi { get; set; }
		public int? Fenmu { get; set; }
		public int? PfOperator { get; set; }
		public byte[] TimeStamp { get; set; }
	}

	public class SaPerformanceKey
	{
		public SaPerformance Entity { get; set; }
		public int PfId { get; set; }
	}

	public enum SaPerformanceColumn
	{
		PfId, ContractId, PfMan, Fenzi, Fenmu, PfOperator, TimeStamp
	}
}
