/*
 * Form helpers backed by database tables, each reading afresh through DBHelper. InitTranslate
 * swaps captions using the Source/Target rows of tb_Translate, and InitStatus fills a status combo
 * from tb_Status. IsCanAddReceipt limits the receipt count unless ALLHelper.IsLoveDollars is set.
 * AddTenant builds the SQL that copies the tenant of the receipt at ReceiptMain.Id into tb_Tenant.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Avatar
{
    public static class ReceiptHelper
    {
        #region InitTranslate 按数据字典替换界面文字
        public static void InitTranslate(Form form)
        {
            DataTable dt = DBHelper.GetDataTable(new StringBuilder(" select Source, Target from tb_Translate "));
            // With no translation rows nothing is changed, not even the title.
            if (dt.Rows.Count == 0) return;
            form.Text = Translate(form.Text, dt);
            // Every instance field of the form's type is read by reflection. TextEdit is skipped
            // so that editor contents stay as they are, while layout items, bar items and other
            // controls get their captions translated.
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(form);
                if (value is BaseLayoutItem)
                    (value as BaseLayoutItem).Text = Translate((value as BaseLayoutItem).Text, dt);
                else if (value is BarItem)
                    (value as BarItem).Caption = Translate((value as BarItem).Caption, dt);
                else if (value is Control && !(value is TextEdit))
                    (value as Control).Text = Translate((value as Control).Text, dt);
            }
        }

        /// <summary>文字（去掉末尾冒号后）等于某行的原文时换成译文，保留末尾冒号</summary>
        private static string Translate(string text, DataTable dt)
        {
            if (string.IsNullOrEmpty(text)) return text;
            // Only one trailing colon is set aside, and the first matching row wins. Example: 房号：
            // with Source 房号: and Target Room gives Room：.
            string colon = text.EndsWith(":") || text.EndsWith("：") ? text.Substring(text.Length - 1) : "";
            string caption = text.Substring(0, text.Length - colon.Length);
            foreach (DataRow row in dt.Rows)
            {
                if (row["Source"].ToString().TrimEnd(':', '：') == caption)
                    return row["Target"].ToString().TrimEnd(':', '：') + colon;
            }
            return text;
        }
        #endregion

        #region InitStatus 单据状态
        public static void InitStatus(ComboBoxEdit edit, string status)
        {
            edit.Properties.Items.Clear();
            foreach (DataRow row in DBHelper.GetDataTable(new StringBuilder(" select Content from tb_Status order by Id ")).Rows)
                edit.Properties.Items.Add(row["Content"].ToString());
            int index = edit.Properties.Items.IndexOf(status);
            // A status that is not in the list selects index 0.
            edit.SelectedIndex = index >= 0 ? index : 0;
        }
        #endregion

        #region IsCanAddReceipt 未注册时限制单据数量
        public static bool IsCanAddReceipt()
        {
            if (ALLHelper.IsLoveDollars) return true;
            DataTable dt = DBHelper.GetDataTable(new StringBuilder(" select count(*) from tb_ReceiptMain "));
            // Another receipt is allowed while tb_ReceiptMain has fewer than ten rows. At ten or
            // more, MT.Error is called with AHelper.TRIAL and false is returned.
            if (Convert.ToInt32(dt.Rows[0][0]) < 10) return true;
            MT.Error(AHelper.TRIAL);
            return false;
        }
        #endregion

        #region AddTenant 记录单据的房客
        /// <summary>
        /// 从刚插入的单据（Id = ReceiptMain.Id）取房客资料写入 tb_Tenant；房客姓名为空或该房间已有同名的在住房客时不写
        /// </summary>
        public static string AddTenant()
        {
            // Only builds the text; the caller runs it once ReceiptMain.Id holds the new receipt's
            // Id. A tenant whose CheckOut is null or empty counts as still in that room, so saving
            // the same tenant again adds no second row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into tb_Tenant (RoomNo, TenantName, TenantIdcard, TenantPhone, CheckIn) ");
            strSql.Append(" select RoomNo, TenantName, TenantIdcard, TenantPhone, CheckIn ");
            strSql.Append(" from   tb_ReceiptMain m ");
            strSql.Append(" where  m.Id = " + ReceiptMain.Id);
            strSql.Append(" and    trim(ifnull(m.TenantName, '')) <> '' ");
            strSql.Append(" and    not exists (select 1 from tb_Tenant t ");
            strSql.Append("                    where t.RoomNo = m.RoomNo and t.TenantName = m.TenantName ");
            strSql.Append("                    and  (t.CheckOut is null or t.CheckOut = '')); ");
            return strSql.ToString();
        }
        #endregion
    }
}
