/*
 * Builds the next receipt number from the first tb_ReceiptNo rule and the numbers already in
 * tb_ReceiptMain. ExistsReceiptNo tells whether one number is already used.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace Avatar
{
    public static class ReceiptNoHelper
    {
        #region GetReceiptNo 下一个单据编号
        /// <summary>
        /// 前缀 + 日期部分 + 流水号（按位数补零）；流水号为同一前缀和日期部分下已有单据的最大流水号加一
        /// </summary>
        public static string GetReceiptNo()
        {
            // Rows[0] needs at least one rule row. DatePart is a DateTime format string, and when
            // it is empty the head is just the prefix.
            DataRow rule = DBHelper.GetDataTable(new StringBuilder(" select Prefix, DatePart, Digits from tb_ReceiptNo order by Id limit 1 ")).Rows[0];
            string datePart = rule["DatePart"].ToString();
            string head = rule["Prefix"].ToString() + (datePart == "" ? "" : DateTime.Now.ToString(datePart));

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ReceiptNo from tb_ReceiptMain ");
            strSql.Append(" where  substr(ReceiptNo, 1, length(@head)) = @head ");
            long serial = 0;
            foreach (DataRow row in DBHelper.GetDataTable(strSql, new SQLiteParameter("@head", head)).Rows)
            {
                string rest = row["ReceiptNo"].ToString().Substring(head.Length);
                long n;
                // Only an all-digit remainder counts. With head SJ and Digits 4, existing SJ0007
                // and SJ12 give serial 12 and the result SJ0013, while SJ-3 is ignored. PadLeft
                // never shortens a longer serial.
                if (rest.All(char.IsDigit) && long.TryParse(rest, out n) && n > serial)
                    serial = n;
            }
            return head + (serial + 1).ToString().PadLeft(Convert.ToInt32(rule["Digits"]), '0');
        }
        #endregion

        #region ExistsReceiptNo 单据编号是否已存在
        public static bool ExistsReceiptNo(string no)
        {
            return DBHelper.GetDataTable(new StringBuilder(" select 1 from tb_ReceiptMain where ReceiptNo = @no limit 1 "),
                new SQLiteParameter("@no", no)).Rows.Count > 0;
        }
        #endregion
    }
}
