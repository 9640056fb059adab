// Stand-in for the UFIDA platform's look-ups in the U8 accounting system (UFIDA.VoucherU8). U8 is a server
// that cannot be had: its stand-in keeps the ledger's tables (U8Code, U8Fitem, U8FitemStructure,
// U8ItemClass, U8Item, U8Customer, U8User, U8Voucher; stubs/UFIDA/Platform.sql) in the same database,
// and these look-ups answer from them. An account set is named by its code (Account.AccountCode), which
// is also the account id the product stores.
using System.Data;

namespace UFIDA
{
	public static class VoucherU8
	{
		/// <summary>The systems that send vouchers to U8; a voucher carries its sender's name (reserve1).</summary>
		public enum ExportSystem
		{
			/// <summary>The platform as a whole: a check with it finds a voucher any of its systems sent.</summary>
			ERP,
			/// <summary>The sales system (QuariDex).</summary>
			SalesManage
		}

		/// <summary>The subject (会计科目) of the account set: ccode, ccode_name, and bCus / bItem ("True"/"False":
		/// whether its entries are accounted by customer / by item); no row when U8 has no such subject.</summary>
		public static DataTable GetSubject(string accountId, string subjectCode)
		{
			return PlatformDatabase.Table(
				"select ccode, ccode_name, bCus, bItem from U8Code where AccountCode = @account and ccode = @code",
				"@account", accountId, "@code", subjectCode);
		}

		/// <summary>The class tree (cItemCcode, cItemCname, iItemCgrade, bItemCend) held in an item category's class table.</summary>
		public static DataTable GetItemClass(string subjectSetCode, string classTableName)
		{
			return PlatformDatabase.Table(
				"select cItemCcode, cItemCname, iItemCgrade, bItemCend from U8ItemClass where AccountCode = @account and cClassTable = @table order by cItemCcode",
				"@account", subjectSetCode, "@table", classTableName);
		}

		/// <summary>The item category (项目大类) with its item and class tables; no row when U8 has no such category.</summary>
		public static DataTable GetItem(string subjectSetCode, string itemCode)
		{
			return PlatformDatabase.Table(
				"select citem_class, citem_name, citem_text, crule, cTable, cClassTable from U8Fitem where AccountCode = @account and citem_class = @item",
				"@account", subjectSetCode, "@item", itemCode);
		}

		/// <summary>The fields of an item category's items, in order.</summary>
		public static DataTable GetItemStructure(string subjectSetCode, string itemCode)
		{
			return PlatformDatabase.Table(
				"select citem_sqr, cfield_name, ctext, imode, itype, ilength, iscale, blist, bsum, bref, isubitem, bprimarykey"
				+ " from U8FitemStructure where AccountCode = @account and citem_class = @item order by citem_sqr",
				"@account", subjectSetCode, "@item", itemCode);
		}

		/// <summary>
		/// Whether the item (项目) <paramref name="hesuanCode"/> is in the item table <paramref name="tableName"/>:
		/// 0 not there, 1 there as given, 2 there under another class, 3 there under another name.
		/// </summary>
		public static int CheckPBSExists(string subjectSetCode, string tableName, string hesuanName, string hesuanCode, string fitemClass)
		{
			DataTable item = PlatformDatabase.Table(
				"select citemname, citemccode from U8Item where AccountCode = @account and cTable = @table and citemcode = @code",
				"@account", subjectSetCode, "@table", tableName, "@code", hesuanCode);
			return Compare(item, "citemccode", fitemClass, "citemname", hesuanName);
		}

		/// <summary>
		/// Whether the customer <paramref name="hesuanCode"/> is in U8: 0 not there, 1 there as given,
		/// 2 there under another class, 3 there under another short name.
		/// </summary>
		public static int CheckClientExists(string subjectSetCode, string shortName, string hesuanCode, string hesuanClass)
		{
			DataTable customer = PlatformDatabase.Table(
				"select cCusAbbName, cCCCode from U8Customer where AccountCode = @account and cCusCode = @code",
				"@account", subjectSetCode, "@code", hesuanCode);
			return Compare(customer, "cCCCode", hesuanClass, "cCusAbbName", shortName);
		}

		static int Compare(DataTable found, string classColumn, string className, string nameColumn, string name)
		{
			if (found.Rows.Count == 0)
				return 0;
			if (found.Rows[0][classColumn] + "" != (className ?? ""))
				return 2;
			if (found.Rows[0][nameColumn] + "" != (name ?? ""))
				return 3;
			return 1;
		}

		/// <summary>
		/// The U8 voucher number of the voucher that <paramref name="system"/> sent under its own id
		/// <paramref name="voucherId"/> (reserve2) to the account set; 0 when U8 does not hold it.
		/// </summary>
		public static int CheckVoucherExists(string accountId, string voucherId, ExportSystem system)
		{
			string sql = "select VoucherNo from U8Voucher where AccountCode = @account and ExternalId = @id";
			DataTable voucher = system == ExportSystem.ERP
				? PlatformDatabase.Table(sql, "@account", accountId, "@id", voucherId)
				: PlatformDatabase.Table(sql + " and ExportSystem = @system", "@account", accountId, "@id", voucherId, "@system", system.ToString());
			return voucher.Rows.Count == 0 ? 0 : (int)voucher.Rows[0]["VoucherNo"];
		}

		/// <summary>1 when <paramref name="userId"/> is a U8 user of the account set, else 0.</summary>
		public static int CheckUserExists(string accountId, string userId)
		{
			DataTable user = PlatformDatabase.Table(
				"select 1 from U8User where AccountCode = @account and cUser_Id = @user",
				"@account", accountId, "@user", userId);
			return user.Rows.Count == 0 ? 0 : 1;
		}
	}
}
