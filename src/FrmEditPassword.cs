using System;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 修改当前用户的密码
    /// </summary>
    public class FrmEditPassword : XtraForm
    {
        #region 控件
        private LabelControl lblOldPassword;
        private LabelControl lblNewPassword;
        private LabelControl lblConfirmPassword;
        private TextEdit txtOldPassword;
        private TextEdit txtNewPassword;
        private TextEdit txtConfirmPassword;
        private SimpleButton btnSave;
        #endregion

        public FrmEditPassword()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblOldPassword = new LabelControl { Text = "原密码:", Location = new Point(30, 33) };
            lblNewPassword = new LabelControl { Text = "新密码:", Location = new Point(30, 73) };
            lblConfirmPassword = new LabelControl { Text = "确认新密码:", Location = new Point(30, 113) };
            txtOldPassword = new TextEdit { Name = "txtOldPassword", Location = new Point(120, 30), Size = new Size(180, 24) };
            txtNewPassword = new TextEdit { Name = "txtNewPassword", Location = new Point(120, 70), Size = new Size(180, 24) };
            txtConfirmPassword = new TextEdit { Name = "txtConfirmPassword", Location = new Point(120, 110), Size = new Size(180, 24) };
            txtOldPassword.Properties.PasswordChar = '*';
            txtNewPassword.Properties.PasswordChar = '*';
            txtConfirmPassword.Properties.PasswordChar = '*';
            btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new Point(120, 155), Size = new Size(90, 28) };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.AddRange(new Control[] { lblOldPassword, lblNewPassword, lblConfirmPassword, txtOldPassword, txtNewPassword, txtConfirmPassword, btnSave });
            Name = "frmEditPassword";
            Text = "修改密码";
            ClientSize = new Size(360, 210);
        }

        #region 事件
        private void btnSave_Click(object sender, EventArgs e)
        {
            StringBuilder sql = new StringBuilder("select Id from tb_User where Username = @Username and Password = @Password");
            if (DBHelper.GetDataTable(sql, new SQLiteParameter("@Username", CurrentUser.Username), new SQLiteParameter("@Password", txtOldPassword.Text)).Rows.Count == 0)
            {
                MT.Error("原密码错误");
                return;
            }
            if (txtNewPassword.Text == "")
            {
                MT.Error("新密码不能为空");
                return;
            }
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MT.Error("两次输入的新密码不一致");
                return;
            }
            sql = new StringBuilder("update tb_User set Password = @Password where Username = @Username");
            if (DBHelper.Update(sql, new SQLiteParameter("@Username", CurrentUser.Username), new SQLiteParameter("@Password", txtNewPassword.Text)))
            {
                MT.Ok("修改成功");
                Close();
            }
        }
        #endregion
    }
}
