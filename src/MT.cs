using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class MT
    {
        public static void Ok(string text)
        {
            XtraMessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(string text)
        {
            XtraMessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>询问，选“是”返回 true</summary>
        public static bool Ask(string text)
        {
            return XtraMessageBox.Show(text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
