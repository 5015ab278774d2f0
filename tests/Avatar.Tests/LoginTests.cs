using System.Windows.Forms;
using Xunit;

namespace Avatar.Tests
{
    public class LoginTests
    {
        private static DialogResult Login(string username, string password, ModalCloser m)
        {
            using (FrmLogin frm = new FrmLogin())
            {
                frm.Show();
                frm.Controls.Find("txtUsername", true)[0].Text = username;
                frm.Controls.Find("txtPassword", true)[0].Text = password;
                ((Button)frm.Controls.Find("btnLogin", true)[0]).PerformClick();
                return frm.DialogResult;
            }
        }

        [Fact]
        public void LoginChecksPasswordAndSetsCurrentUser()
        {
            TestEnv.Fresh();
            CurrentUser.Username = null;
            CurrentUser.Power = null;
            using (ModalCloser m = new ModalCloser())
            {
                Assert.NotEqual(DialogResult.OK, Login("admin", "wrong", m));
                Assert.Contains("用户名或密码错误", m.All);
                Assert.Null(CurrentUser.Username);

                Assert.Equal(DialogResult.OK, Login("admin", "admin", m));
                Assert.Equal("admin", CurrentUser.Username);
                Assert.Equal("管理员", CurrentUser.Power);
            }
        }
    }
}
