/*
 * Holds one SaClientPersonal row keyed by CpClientId, with a key class and a column enum in
 * property order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClientPersonal : EntityBase
	{
		public int CpClientId { get; set; }
		public string CpClientName { get; set; }
		/// <summary>
		/// CpSex is a non-nullable int while CpBirth and CpMarry are nullable, so among the
		/// non-string fields only those two may be left without a value.
		/// </summary>
		public int CpSex { get; set; }
		public string CpNationality { get; set; }
		public string CpCredentialsType { get; set; }
		public string CpCredentialsId { get; set; }
		public DateTime? CpBirth { get; set; }
		public int? CpMarry { get; set; }
		public string CpHousehold { get; set; }
		public string CpAddress { get; set; }
		public string CpPost { get; set; }
		public string CpFax { get; set; }
		public string CpEmail { get; set; }
		public string CpRemark { get; set; }
		public string CpPhone { get; set; }
	}

	public class SaClientPersonalKey
	{
		public SaClientPersonal Entity { get; set; }
		public int CpClientId { get; set; }
	}

	public enum SaClientPersonalColumn
	{
		CpClientId, CpClientName, CpSex, CpNationality, CpCredentialsType, CpCredentialsId, CpBirth, CpMarry, CpHousehold, CpAddress, CpPost, CpFax, CpEmail, CpRemark, CpPhone
	}
}
