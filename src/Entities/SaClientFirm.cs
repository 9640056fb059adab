/*
 * Holds one SaClientFirm row, keyed by CfClientId through its key class, with a column enum in
 * property order.
 */
using System;

namespace QuariDex.Entities
{
	[Serializable]
	public class SaClientFirm : EntityBase
	{
		public int CfClientId { get; set; }
		/// <summary>
		/// Every field after the key is a string, CfRegCapital included, and the class overrides no
		/// Error, so EntityBase reports the row valid whatever those fields hold.
		/// </summary>
		public string CfClientName { get; set; }
		public string CfClientShortName { get; set; }
		public string CfCorporate { get; set; }
		public string CfOrgCode { get; set; }
		public string CfTradeCode { get; set; }
		public string CfLicenseTaxCode { get; set; }
		public string CfTaxCode { get; set; }
		public string CfBusinessScope { get; set; }
		public string CfTaxControl { get; set; }
		public string CfRegAddress { get; set; }
		public string CfRegCapital { get; set; }
		public string CfProAddress { get; set; }
		public string CfProPeriod { get; set; }
		public string CfOtherAddress { get; set; }
		public string CfFirstAddress { get; set; }
		public string CfPost { get; set; }
		public string CfFax { get; set; }
		public string CfEmail { get; set; }
		public string CfPhone { get; set; }
	}

	/// <summary>
	/// The key class pairs the entity with its CfClientId as two separate auto-properties, so
	/// nothing keeps the two in step.
	/// </summary>
	public class SaClientFirmKey
	{
		public SaClientFirm Entity { get; set; }
		public int CfClientId { get; set; }
	}

	public enum SaClientFirmColumn
	{
		CfClientId, CfClientName, CfClientShortName, CfCorporate, CfOrgCode, CfTradeCode, CfLicenseTaxCode, CfTaxCode, CfBusinessScope, CfTaxControl, CfRegAddress, CfRegCapital, CfProAddress, CfProPeriod, CfOtherAddress, CfFirstAddress, CfPost, CfFax, CfEmail, CfPhone
	}
}
