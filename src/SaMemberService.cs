/*
 * Adds two static uniqueness checks for members. Each one queries a single column and returns a
 * message instead of throwing; an empty string means no member has that value yet.
 */
namespace QuariDex.Services
{
	using System;

	using QuariDex.Data;
	using QuariDex.Entities;
	
	[CLSCompliant(true)]
	public class SaMemberService : SaMemberServiceBase
	{

        /// <summary>
        /// Builds an equality query on MCard. Any matching row, whatever the count, yields the
        /// duplicate-card message.
        /// </summary>
        public static string CheckCard(string card)
        {
            SaMemberService svr = new SaMemberService();

            SaMemberQuery query = new SaMemberQuery();
            query.AppendEquals(QuariDex.Entities.SaMemberColumn.MCard, card);
            TList<SaMember> lstR = svr.Find(query);
            if (lstR.Count > 0)
                return "会员卡号重复";

            return "";
        }
        /// <summary>
        /// Works the same way as CheckCard, applied to the MFileNo column.
        /// </summary>
        public static string CheckFileNo(string fileNo)
        {
            SaMemberService svr = new SaMemberService();

            SaMemberQuery query = new SaMemberQuery();
            query.AppendEquals(QuariDex.Entities.SaMemberColumn.MFileNo, fileNo);
            TList<SaMember> lstR = svr.Find(query);
            if (lstR.Count > 0)
                return "档案号重复";

            return "";
        }
	}
}
