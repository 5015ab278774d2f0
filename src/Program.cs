using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace Avatar
{
    static class Program
    {
        /// <summary>
        /// 程序入口：登录后打开主界面；主界面以“切换用户”（Cancel）关闭时重新登录
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UserLookAndFeel.Default.SkinName = IniHelper.GetString("Main", "SkinName", UserLookAndFeel.Default.SkinName, null);
            AHelper.BACKUP_PATH = IniHelper.GetString("Main", "BackupPath", AHelper.BACKUP_PATH, null);

            while (new FrmLogin().ShowDialog() == DialogResult.OK)
            {
                FrmMain frm = new FrmMain();
                Application.Run(frm);
                if (frm.DialogResult != DialogResult.Cancel) break;
            }
        }
    }
}
