using System.Data;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Avatar
{
    public static class GLueHelper
    {
        #region InitColumn 下拉表格的列
        /// <summary>fields 与 captions 一一对应；columnAutoWidth 为假时列宽不自动铺满</summary>
        public static void InitColumn(GridLookUpEdit edit, string[] fields, string[] captions, bool columnAutoWidth)
        {
            GridView view = edit.Properties.PopupView;
            for (int i = 0; i < fields.Length; i++)
                view.Columns.AddVisible(fields[i], captions[i]);
            view.OptionsView.ColumnAutoWidth = columnAutoWidth;
        }
        #endregion

        #region Bind 绑定数据
        public static void Bind(GridLookUpEdit edit, StringBuilder sql, string valueMember, string displayMember)
        {
            edit.Properties.DataSource = DBHelper.GetDataTable(sql);
            edit.Properties.ValueMember = valueMember;
            edit.Properties.DisplayMember = displayMember ?? valueMember;
        }
        #endregion

        #region GetCellValue 选中行某列的值
        public static string GetCellValue(object sender, string field)
        {
            DataRowView row = (sender as GridLookUpEdit).GetSelectedDataRow() as DataRowView;
            return row == null ? "" : row[field].ToString();
        }
        #endregion
    }
}
