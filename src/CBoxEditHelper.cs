using System.Data;
using System.Text;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// Fills DevExpress combo editors from one column of a table. Items come in Id order, each row
    /// shown as the text of its first column.
    /// </summary>
    public static class CBoxEditHelper
    {
        #region 下拉框填充
        /// <summary>以 table 表的 field 列填充；addEmpty 为真时先加一个空项</summary>
        public static void InitCheckedComboBoxEdit(CheckedComboBoxEdit edit, string table, string field, bool addEmpty)
        {
            // Clearing first means a second call replaces the list instead of appending another
            // copy.
            edit.Properties.Items.Clear();
            if (addEmpty) edit.Properties.Items.Add("");
            foreach (DataRow row in GetRows(table, field))
                edit.Properties.Items.Add(row[0].ToString());
        }

        /// <summary>index 为 -1 时不选中任何项</summary>
        public static void InitComboBoxEdit(ComboBoxEdit edit, string table, string field, bool addEmpty, int index)
        {
            edit.Properties.Items.Clear();
            if (addEmpty) edit.Properties.Items.Add("");
            foreach (DataRow row in GetRows(table, field))
                edit.Properties.Items.Add(row[0].ToString());
            // With addEmpty the empty item sits at index 0, so index 1 is then the first row.
            edit.SelectedIndex = index;
        }

        public static void InitComboBoxEdit(ComboBoxEdit edit, string table, bool addEmpty, int index)
        {
            InitComboBoxEdit(edit, table, "Content", addEmpty, index);
        }

        private static DataRowCollection GetRows(string table, string field)
        {
            return DBHelper.GetDataTable(new StringBuilder(" select " + field + " from " + table + " order by Id ")).Rows;
        }
        #endregion
    }
}
