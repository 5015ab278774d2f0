using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 系统设置：退出程序时数据库备份到的目录
    /// </summary>
    public class FrmSetting : XtraForm
    {
        #region 控件
        private LabelControl lblBackupPath;
        private TextEdit txtBackupPath;
        private SimpleButton btnBrowse;
        private SimpleButton btnSave;
        #endregion

        #region FrmSetting()
        public FrmSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblBackupPath = new LabelControl { Text = "备份目录:", AutoSize = true, Location = new Point(20, 24) };
            txtBackupPath = new TextEdit { Name = "txtBackupPath", Location = new Point(100, 20), Size = new Size(360, 24) };
            btnBrowse = new SimpleButton { Name = "btnBrowse", Text = "浏览...", Location = new Point(470, 18), Size = new Size(70, 28) };
            btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new Point(100, 60), Size = new Size(80, 28) };
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            Load += new EventHandler(FrmSetting_Load);
            Controls.AddRange(new Control[] { lblBackupPath, txtBackupPath, btnBrowse, btnSave });
            ClientSize = new Size(560, 110);
            Text = "系统设置";
        }
        #endregion

        #region 事件
        private void FrmSetting_Load(object sender, EventArgs e)
        {
            txtBackupPath.Text = AHelper.BACKUP_PATH;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = txtBackupPath.Text })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtBackupPath.Text = dlg.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtBackupPath.Text.Trim() == "")
            {
                MT.Error("备份目录不能为空");
                return;
            }
            AHelper.BACKUP_PATH = txtBackupPath.Text.Trim();
            IniHelper.WriteString("Main", "BackupPath", AHelper.BACKUP_PATH);
            MT.Ok("保存成功");
        }
        #endregion
    }
}
