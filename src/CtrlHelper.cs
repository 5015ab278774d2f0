using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Avatar
{
    public static class CtrlHelper
    {
        #region 界面设置
        public static void SetLayoutControl(LayoutControl lc)
        {
            lc.AllowCustomizationMenu = false;
        }

        public static void SetBarManager(BarManager bm)
        {
            bm.AllowCustomization = false;
            bm.AllowQuickCustomization = false;
        }
        #endregion

        #region TextEdit_KeyPress 金额框只能输入数字、一个小数点，押金和合计可以在最前面输入负号
        /// <summary>
        /// Setting Handled to true drops the key. Control keys such as Backspace always pass
        /// through.
        /// </summary>
        public static void TextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            if (char.IsControl(e.KeyChar)) return;
            // rest is what remains once the key replaces the selection. With "-5" fully selected,
            // a digit is still accepted.
            string rest = edit.Text.Remove(edit.SelectionStart, edit.SelectionLength);
            bool atStart = edit.SelectionStart == 0;
            // Nothing may be typed in front of a leading minus sign.
            if (atStart && rest.StartsWith("-"))
                e.Handled = true;
            else if (char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == '.')
                e.Handled = rest.Contains(".");
            else if (e.KeyChar == '-')
                e.Handled = !(atStart && (edit.Name == "txtDeposit" || edit.Name == "txtTotal"));
            else
                e.Handled = true;
        }
        #endregion
    }
}
