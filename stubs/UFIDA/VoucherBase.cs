// Stand-in for the UFIDA platform's voucher export base (UFIDA.VoucherBase): the XML text helpers the
// export builds its documents with, an account set's interface settings (SubjectSet, read from the
// platform's Account table), the folder debug exports are written to, and the sending of a document to
// the U8 accounting system. U8 is a server that cannot be had: the document is handed to its stand-in
// (U8Server), which processes it against the ledger tables it keeps in the same database.
using System;
using System.Data;
using System.Xml;

namespace UFIDA
{
	public static class VoucherBase
	{
		/// <summary>An account set (账套) and the settings of its interface to the finance platform.</summary>
		public class SubjectSet
		{
			/// <summary>The account set's code (Account.AccountCode); "" when the account set is not set up.</summary>
			public string SubjectSetCode { get; private set; } = "";
			/// <summary>Where documents are sent: "debug" writes them to files instead; "" when not set.</summary>
			public string FinanceInterfaceUrl { get; private set; } = "";
			/// <summary>The name this system sends under (the sender of each document).</summary>
			public string FinanceInterfaceSender { get; private set; } = "";

			public SubjectSet(string accountId)
			{
				DataTable account = PlatformDatabase.Table(
					"select AccountCode, FinanceInterfaceUrl, FinanceInterfaceSender from Account where AccountCode = @account",
					"@account", accountId);
				if (account.Rows.Count == 0)
					return;
				SubjectSetCode = account.Rows[0]["AccountCode"] + "";
				FinanceInterfaceUrl = account.Rows[0]["FinanceInterfaceUrl"] + "";
				FinanceInterfaceSender = account.Rows[0]["FinanceInterfaceSender"] + "";
			}
		}

		/// <summary>Adds an empty line to the document.</summary>
		public static void AppendLine(ref string xml)
		{
			xml += "\n";
		}

		/// <summary>Adds a line of XML text, as given, to the document.</summary>
		public static void AppendLine(ref string xml, string line)
		{
			xml += line + "\n";
		}

		/// <summary>Adds an empty element on a line of its own.</summary>
		public static void AppendNode(ref string xml, string name)
		{
			AppendLine(ref xml, "<" + name + " />");
		}

		/// <summary>Adds an element holding a value (its text, escaped) on a line of its own.</summary>
		public static void AppendNode(ref string xml, string name, object value)
		{
			AppendLine(ref xml, "<" + name + ">" + EncodeXmlData(value) + "</" + name + ">");
		}

		/// <summary>A value's text escaped for an XML element or attribute; "" for null or DBNull.</summary>
		public static string EncodeXmlData(object value)
		{
			if (value == null || value is DBNull)
				return "";
			return value.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
				.Replace("\"", "&quot;").Replace("'", "&apos;");
		}

		/// <summary>The application's virtual folder (ending in "/") that debug exports are written to.</summary>
		public static string GetVoucherExportPath()
		{
			return "~/VoucherExport/";
		}

		/// <summary>
		/// Sends a document to the U8 interface at <paramref name="url"/> and returns U8's reply, whose
		/// <c>item</c> elements answer each entry (key, succeed: "0" for success, dsc, and for vouchers
		/// voucher_id, u8voucher_id, u8accounting_period). Null when it could not be sent, with the
		/// reason in <paramref name="error"/>.
		/// </summary>
		public static XmlDocument GetOutputVoucherResult(string xml, string url, ref string error)
		{
			Uri address;
			if (!Uri.TryCreate(url, UriKind.Absolute, out address) || (address.Scheme != Uri.UriSchemeHttp && address.Scheme != Uri.UriSchemeHttps))
			{
				error = string.Format("财务平台的监听地址“{0}”无效，请确认配置的监听地址是否正确！", url);
				return null;
			}
			try
			{
				var reply = new XmlDocument();
				reply.LoadXml(U8Server.Receive(xml));
				return reply;
			}
			catch (XmlException e)
			{
				error = "发送到财务平台的数据无法解析：" + e.Message;
				return null;
			}
		}
	}
}
