/*
 * Detects concurrent edits by comparing an entity's TimeStamp bytes with the stored row. The
 * entity overload reads the property by reflection and passes it, with TableName, to the byte
 * overload. That overload counts rows in the table carrying the same stamp.
 */
using System;
using System.Reflection;

using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
    public class TimeStampHelper
    {
        /// <summary>
        /// This is the message shown to users when the check fails.
        /// </summary>
        public static string MsgTimeStampChanged = "已被其他用户修改，请重新打开表单进行操作";
        public static bool Check(EntityBase entity)
        {
            // An entity type without a TimeStamp property throws rather than skipping the check.
            PropertyInfo pi = entity.GetType().GetProperty("TimeStamp");
            if (pi == null) throw new Exception(string.Format("{0}找不到TimeStamp属性", entity.TableName));
            byte[] timestamp = (byte[])pi.GetValue(entity, null);
            return Check(timestamp, entity.TableName);
        }
        public static bool Check(byte[] timestamp, string tableName)
        {
            // A null or empty stamp skips the query and counts as unchanged.
            if (timestamp != null && timestamp.Length > 0)
            {
                // The stamp must have at least eight bytes, and only the first eight are used,
                // each written as two hex digits. For example, bytes 00 00 00 00 00 00 07 D1
                // become 0x00000000000007d1.
                string sql = "select count(*) from {0} where timestamp=0x{1:x2}{2:x2}{3:x2}{4:x2}{5:x2}{6:x2}{7:x2}{8:x2}";
                int count = (int)DataRepository.Provider.ExecuteScalar(System.Data.CommandType.Text, string.Format(sql, tableName,
                                                timestamp[0], timestamp[1], timestamp[2], timestamp[3],
                                                timestamp[4], timestamp[5], timestamp[6], timestamp[7]));
                // True only while some row in the table still carries the same stamp.
                return count > 0;
            }
            return true;
        }
    }
}
