/*
 * Issues the next document number for a menu code by reading and advancing that code's counter row
 * in hy_gencode inside one transaction. The row is locked with FOR UPDATE until commit, so
 * concurrent callers are serialized rather than handed the same serial.
 */
using System;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace ERP.Utilities
{
    /// <summary>
    /// 单据编码生成：前缀 + 日期 + 流水号，规则取自 hy_gencode（菜单编码一行）。
    /// 同一天内流水号递增，换日后从 1 重新计数。
    /// </summary>
    public class GenSerialCodeUtility
    {
        public static string GenSerialCode(string menuCode)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.AppSettings["SqlConnectionString"].ToString()))
            {
                conn.Open();
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    MySqlCommand cmd = new MySqlCommand("SELECT HY_GC_Prefix, HY_GC_DateFormat, HY_GC_SerialLength, HY_GC_Date, HY_GC_Serial FROM hy_gencode WHERE HY_GC_Id = @id FOR UPDATE", conn, tran);
                    // menuCode has to be numeric; int.Parse throws otherwise, before the query
                    // runs.
                    cmd.Parameters.AddWithValue("@id", int.Parse(menuCode));
                    string prefix, format;
                    int length, serial;
                    DateTime? date;
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            // Leaving the using blocks without a commit rolls the transaction back
                            // and releases the row lock.
                            throw new Exception("未配置单据编码规则：" + menuCode);
                        }
                        // Null columns fall back to no prefix, the yyyyMMdd format, no padding and
                        // a serial of 0.
                        prefix = reader.IsDBNull(0) ? "" : reader.GetString(0);
                        format = reader.IsDBNull(1) ? "yyyyMMdd" : reader.GetString(1);
                        length = reader.IsDBNull(2) ? 0 : reader.GetInt32(2);
                        date = reader.IsDBNull(3) ? (DateTime?)null : reader.GetDateTime(3);
                        serial = reader.IsDBNull(4) ? 0 : reader.GetInt32(4);
                    }
                    DateTime today = DateTime.Today;
                    // The stored date decides whether numbering continues: the same day increments
                    // the serial, and any other or missing date restarts it at 1.
                    serial = date.HasValue && date.Value.Date == today ? serial + 1 : 1;
                    MySqlCommand update = new MySqlCommand("UPDATE hy_gencode SET HY_GC_Date = @date, HY_GC_Serial = @serial WHERE HY_GC_Id = @id", conn, tran);
                    update.Parameters.AddWithValue("@date", today);
                    update.Parameters.AddWithValue("@serial", serial);
                    update.Parameters.AddWithValue("@id", int.Parse(menuCode));
                    update.ExecuteNonQuery();
                    tran.Commit();
                    // PadLeft only widens. For example, prefix CG, length 4 and serial 8 give CG,
                    // then the date text, then 0008, while a serial of 12345 stays 12345.
                    return prefix + today.ToString(format) + serial.ToString().PadLeft(length, '0');
                }
            }
        }
    }
}
