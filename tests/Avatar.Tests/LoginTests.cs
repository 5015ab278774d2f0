/*
 * Drives FrmLogin as a user would and checks that only the correct password sets CurrentUser. The
 * Login helper types both boxes, clicks btnLogin, returns the form's DialogResult and disposes the
 * form.
 */
using System.Windows.Forms;
using Xunit;
using static Avatar.Tests.TestEnv;

namespace Avatar.Tests
{
    public class LoginTests
    {
        internal static DialogResult Login(string username, string password)
        {
            using (FrmLogin frm = new FrmLogin())
            {
                frm.Show();
                Find<Control>(frm, "txtUsername").Text = username;
                Find<Control>(frm, "txtPassword").Text = password;
                Find<Button>(frm, "btnLogin").PerformClick();
                return frm.DialogResult;
            }
        }

        [Fact]
        public void LoginChecksPasswordAndSetsCurrentUser()
        {
            TestEnv.Fresh();
            // Clearing CurrentUser first means any value seen afterwards can only come from the
            // successful login.
            CurrentUser.Username = null;
            CurrentUser.Power = null;
            using (ModalCloser m = new ModalCloser())
            {
                // A wrong password must leave the result short of OK, show 用户名或密码错误 and keep
                // Username null.
                Assert.NotEqual(DialogResult.OK, Login("admin", "wrong"));
                Assert.Contains("用户名或密码错误", m.All);
                Assert.Null(CurrentUser.Username);

                Assert.Equal(DialogResult.OK, Login("admin", "admin"));
                Assert.Equal("admin", CurrentUser.Username);
                Assert.Equal("管理员", CurrentUser.Power);
            }
        }
    }
}
