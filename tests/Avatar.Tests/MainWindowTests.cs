/*
 * Opens the main window through TestEnv.OpenMain and checks its MDI children and status-bar
 * captions. It then runs the switch-user handler by name and expects a Cancel result and one .db
 * backup.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using static Avatar.Tests.TestEnv;

namespace Avatar.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowShowsUserRegistrationAndTabs_SwitchUserClosesWithCancelAfterBackup()
        {
            TestEnv.Fresh();
            FrmMain main = TestEnv.OpenMain();
            // Ordering by t == "新开单据" puts that title last, whatever order the children were
            // opened in.
            Assert.Equal(new[] { "开单记录", "新开单据" }, main.MdiChildren.Select(f => f.Text).OrderBy(t => t == "新开单据").ToArray());
            string[] captions = new[] { "barStcUser", "barStcPower", "barStcRegister" }.Select(n => main.barManager1.Items.Cast<BarItem>().First(i => i.Name == n).Caption).ToArray();
            Assert.Equal(new[] { "当前用户:admin", "用户权限:管理员", "注册状态:未注册" }, captions);

            Invoke(main, "barBtnSwitchUser_ItemClick");
            Assert.Equal(DialogResult.Cancel, main.DialogResult);
            Assert.Single(Directory.GetFiles(AHelper.BACKUP_PATH, "*.db"));
        }
    }
}
