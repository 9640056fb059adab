// Stand-in for the U8 accounting system's import interface (the server behind VoucherBase.GetOutputVoucherResult),
// which cannot be had. It processes the document it is sent for real: it reads each entry (an item of an
// item category, a customer, or a voucher with its lines), checks it against the ledger tables it keeps in
// the same database (stubs/UFIDA/Platform.sql), records it there, and answers one <item> per entry with
// key, succeed ("0" recorded, "1" refused), dsc (the reason) and, for a voucher, voucher_id (the sender's
// voucher code), u8voucher_id (its number in U8) and u8accounting_period. The account set is the one whose
// interface sends under the document's sender (Account.FinanceInterfaceSender).
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Xml;

namespace UFIDA
{
	internal static class U8Server
	{
		/// <summary>Processes a document and returns U8's reply (XML text).</summary>
		public static string Receive(string xml)
		{
			var request = new XmlDocument();
			request.LoadXml(xml);
			XmlElement root = request.DocumentElement;
			string roottag = root.GetAttribute("roottag");
			string sender = root.GetAttribute("sender");

			var reply = new XmlDocument();
			XmlElement answer = reply.CreateElement("ufinterface");
			answer.SetAttribute("roottag", roottag);
			answer.SetAttribute("receiver", sender);
			answer.SetAttribute("sender", "u8");
			reply.AppendChild(answer);

			using (DbConnection connection = PlatformDatabase.Open())
			{
				object account = PlatformDatabase.Scalar(connection, null,
					"select AccountCode from Account where FinanceInterfaceSender = @sender order by AccountCode", "@sender", sender);
				string refusal = account == null || account is DBNull ? string.Format("发送方“{0}”在U8中未登记", sender) : null;
				int accountCode = refusal == null ? Convert.ToInt32(account) : 0;

				// U8's import interface also takes other kinds of data, such as vendors and
				// departments; this stub handles only fitem, customer and voucher documents, and
				// answers any other roottag with one refused item whose key is empty.
				if (roottag == "fitem")
				{
					foreach (XmlElement category in root.GetElementsByTagName("fitem"))
						foreach (XmlElement item in category.GetElementsByTagName("item"))
							Answer(answer, item.GetAttribute("citemcode"), refusal ?? Item(connection, accountCode, category, item));
				}
				else if (roottag == "customer")
				{
					foreach (XmlElement customer in root.GetElementsByTagName("customer"))
						Answer(answer, Text(customer, "code"), refusal ?? Customer(connection, accountCode, customer));
				}
				else if (roottag == "voucher")
				{
					foreach (XmlElement voucher in root.GetElementsByTagName("voucher"))
					{
						int number = 0, period = 0;
						string code = voucher.GetAttribute("id");
						XmlElement item = Answer(answer, code, refusal ?? Voucher(connection, accountCode, voucher, out number, out period));
						item.SetAttribute("voucher_id", code);
						if (item.GetAttribute("succeed") == "0")
						{
							item.SetAttribute("u8voucher_id", number.ToString());
							item.SetAttribute("u8accounting_period", period.ToString());
						}
					}
				}
				else
					Answer(answer, "", string.Format("不能导入“{0}”类数据", roottag));
			}
			return reply.OuterXml;
		}

		static XmlElement Answer(XmlElement answer, string key, string refusal)
		{
			XmlElement item = answer.OwnerDocument.CreateElement("item");
			item.SetAttribute("key", key);
			item.SetAttribute("succeed", refusal == "" ? "0" : "1");
			item.SetAttribute("dsc", refusal);
			answer.AppendChild(item);
			return item;
		}

		static string Text(XmlElement parent, string name)
		{
			XmlElement child = parent[name];
			return child == null ? "" : child.InnerText.Trim();
		}

		static bool Exists(DbConnection connection, DbTransaction transaction, string sql, params object[] parameters)
		{
			return PlatformDatabase.Table(connection, transaction, sql, parameters).Rows.Count > 0;
		}

		/// <summary>Records an item (项目) of an item category; "" when recorded, else the refusal.</summary>
		static string Item(DbConnection connection, int account, XmlElement category, XmlElement item)
		{
			string categoryCode = category.GetAttribute("citem_class");
			string code = item.GetAttribute("citemcode");
			string className = item.GetAttribute("citemccode");
			DataTable fitem = PlatformDatabase.Table(connection, null,
				"select cTable, cClassTable from U8Fitem where AccountCode = @account and citem_class = @item",
				"@account", account, "@item", categoryCode);
			if (fitem.Rows.Count == 0)
				return string.Format("项目大类“{0}”不存在", categoryCode);
			if (code == "")
				return "项目编码为空";
			if (!Exists(connection, null, "select 1 from U8ItemClass where AccountCode = @account and cClassTable = @table and cItemCcode = @class",
				"@account", account, "@table", fitem.Rows[0]["cClassTable"] + "", "@class", className))
				return string.Format("项目分类“{0}”不存在", className);
			string table = fitem.Rows[0]["cTable"] + "";
			if (Exists(connection, null, "select 1 from U8Item where AccountCode = @account and cTable = @table and citemcode = @code",
				"@account", account, "@table", table, "@code", code))
				return string.Format("项目编码“{0}”已存在", code);
			PlatformDatabase.Execute(connection, null,
				"insert into U8Item (AccountCode, cTable, citemcode, citemname, citemccode) values (@account, @table, @code, @name, @class)",
				"@account", account, "@table", table, "@code", code, "@name", item.GetAttribute("citemname"), "@class", className);
			return "";
		}

		/// <summary>Records a customer; "" when recorded, else the refusal.</summary>
		static string Customer(DbConnection connection, int account, XmlElement customer)
		{
			string code = Text(customer, "code");
			string name = Text(customer, "name");
			string className = Text(customer, "sort_code");
			if (code == "")
				return "客户编码为空";
			if (name == "")
				return "客户名称为空";
			if (!Exists(connection, null, "select 1 from U8CustomerClass where AccountCode = @account and cCCCode = @class",
				"@account", account, "@class", className))
				return string.Format("客户分类“{0}”不存在", className);
			if (Exists(connection, null, "select 1 from U8Customer where AccountCode = @account and cCusCode = @code",
				"@account", account, "@code", code))
				return string.Format("客户编码“{0}”已存在", code);
			PlatformDatabase.Execute(connection, null,
				"insert into U8Customer (AccountCode, cCusCode, cCusName, cCusAbbName, cCCCode) values (@account, @code, @name, @short, @class)",
				"@account", account, "@code", code, "@name", name, "@short", Text(customer, "abbrname"), "@class", className);
			return "";
		}

		/// <summary>
		/// Records a voucher and its entries, numbered next in its account set, year, period and voucher type;
		/// "" when recorded (with its number and period), else the refusal.
		/// </summary>
		static string Voucher(DbConnection connection, int account, XmlElement voucher, out int number, out int period)
		{
			number = 0;
			period = 0;
			XmlElement head = voucher["voucher_head"];
			if (head == null)
				return "凭证没有凭证头";
			int year;
			DateTime date;
			if (!int.TryParse(Text(head, "fiscal_year"), out year) || !int.TryParse(Text(head, "accounting_period"), out period) || period < 1 || period > 12)
				return string.Format("会计期间“{0}-{1}”无效", Text(head, "fiscal_year"), Text(head, "accounting_period"));
			if (!DateTime.TryParseExact(Text(head, "date"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return string.Format("制单日期“{0}”无效", Text(head, "date"));
			string type = Text(head, "voucher_type");
			if (type == "")
				return "凭证类别为空";
			string enter = Text(head, "enter");
			if (!Exists(connection, null, "select 1 from U8User where AccountCode = @account and cUser_Id = @user", "@account", account, "@user", enter))
				return string.Format("制单人“{0}”不存在", enter);
			string system = Text(head, "reserve1"), externalId = Text(head, "reserve2");
			object existing = PlatformDatabase.Scalar(connection, null,
				"select VoucherNo from U8Voucher where AccountCode = @account and ExportSystem = @system and ExternalId = @id",
				"@account", account, "@system", system, "@id", externalId);
			if (existing != null && !(existing is DBNull))
				return string.Format("凭证已存在（U8凭证号{0}）", existing);

			XmlElement body = voucher["voucher_body"];
			XmlNodeList entries = body == null ? null : body.GetElementsByTagName("entry");
			if (entries == null || entries.Count == 0)
				return "凭证没有分录";
			decimal debit = 0, credit = 0;
			var lines = new object[entries.Count][];
			for (int i = 0; i < entries.Count; i++)
			{
				var entry = (XmlElement)entries[i];
				string subject = Text(entry, "account_code");
				DataTable code = PlatformDatabase.Table(connection, null,
					"select bCus, bItem from U8Code where AccountCode = @account and ccode = @code", "@account", account, "@code", subject);
				if (code.Rows.Count == 0)
					return string.Format("科目“{0}”不存在", subject);
				decimal entryDebit, entryCredit;
				if (!Amount(Text(entry, "natural_debit_currency"), out entryDebit) || !Amount(Text(entry, "natural_credit_currency"), out entryCredit))
					return string.Format("第{0}条分录的金额无效", i + 1);
				string customer = "", item = "";
				foreach (XmlElement auxiliary in entry.GetElementsByTagName("item"))
				{
					if (auxiliary.GetAttribute("name") == "cust_id") customer = auxiliary.InnerText.Trim();
					if (auxiliary.GetAttribute("name") == "item_id") item = auxiliary.InnerText.Trim();
				}
				if (code.Rows[0]["bCus"] + "" == "True" && !Exists(connection, null,
					"select 1 from U8Customer where AccountCode = @account and cCusCode = @code", "@account", account, "@code", customer))
					return string.Format("科目“{0}”为客户核算，客户“{1}”不存在", subject, customer);
				if (code.Rows[0]["bItem"] + "" == "True" && !Exists(connection, null,
					"select 1 from U8Item where AccountCode = @account and citemcode = @code", "@account", account, "@code", item))
					return string.Format("科目“{0}”为项目核算，项目“{1}”不存在", subject, item);
				debit += entryDebit;
				credit += entryCredit;
				lines[i] = new object[] { i + 1, subject, Text(entry, "abstract"), Text(entry, "currency"), entryDebit, entryCredit,
					customer == "" ? null : customer, item == "" ? null : item };
			}
			if (debit != credit)
				return string.Format("借贷不平衡：借方{0}，贷方{1}", debit, credit);

			using (DbTransaction transaction = connection.BeginTransaction())
			{
				number = 1 + Convert.ToInt32(PlatformDatabase.Scalar(connection, transaction,
					"select isnull(max(VoucherNo), 0) from U8Voucher where AccountCode = @account and FiscalYear = @year and Period = @period and VoucherType = @type",
					"@account", account, "@year", year, "@period", period, "@type", type));
				int attachments;
				int.TryParse(Text(head, "attachment_number"), out attachments);
				object id = PlatformDatabase.Scalar(connection, transaction,
					"insert into U8Voucher (AccountCode, FiscalYear, Period, VoucherType, VoucherNo, VoucherDate, Enter, Attachments, MakingSystem, ExportSystem, ExternalId, ExternalCode)"
					+ " output inserted.Id values (@account, @year, @period, @type, @number, @date, @enter, @attachments, @making, @system, @id, @code)",
					"@account", account, "@year", year, "@period", period, "@type", type, "@number", number, "@date", date, "@enter", enter,
					"@attachments", attachments, "@making", Text(head, "voucher_making_system"), "@system", system, "@id", externalId,
					"@code", voucher.GetAttribute("id"));
				foreach (object[] line in lines)
					PlatformDatabase.Execute(connection, transaction,
						"insert into U8VoucherEntry (VoucherId, EntryId, SubjectCode, Abstract, Currency, Debit, Credit, CustomerCode, ItemCode)"
						+ " values (@voucher, @entry, @subject, @abstract, @currency, @debit, @credit, @customer, @item)",
						"@voucher", Convert.ToInt32(id), "@entry", line[0], "@subject", line[1], "@abstract", line[2], "@currency", line[3],
						"@debit", line[4], "@credit", line[5], "@customer", line[6], "@item", line[7]);
				transaction.Commit();
			}
			return "";
		}

		// An amount as the sender wrote it (decimal.ToString() of its own culture); empty is 0.
		static bool Amount(string text, out decimal amount)
		{
			amount = 0;
			return text == "" || decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out amount);
		}
	}
}
