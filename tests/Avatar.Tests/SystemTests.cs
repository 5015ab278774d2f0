/*
 * Drives the application's forms end to end, covering user-management access, password changes,
 * registration refusal and opening the backup folder. Each test first calls TestEnv.Fresh for its
 * own database, ini file and backup folder. It then presses buttons or calls private handlers
 * while a ModalCloser answers the message boxes these actions raise and records their text.
 * Results are checked through the recorded text, the forms left open, the database, the ini file
 * or a log written by a helper program.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Avatar.Tests.TestEnv;

namespace Avatar.Tests
{
    public class SystemTests
    {
        private static string Password()
        {
            return Query("select Password from tb_User where Username = 'admin'").Rows[0][0].ToString();
        }

        /// <summary>
        /// Fills the three fields of a new password form and clicks save, returning the closer
        /// whose All holds the text of every message box shown.
        /// </summary>
        private static ModalCloser ChangePassword(string oldPassword, string newPassword, string confirm)
        {
            FrmEditPassword frm = new FrmEditPassword();
            frm.Show();
            Find<Control>(frm, "txtOldPassword").Text = oldPassword;
            Find<Control>(frm, "txtNewPassword").Text = newPassword;
            Find<Control>(frm, "txtConfirmPassword").Text = confirm;
            // The closer must exist before the click, because PerformClick blocks inside the
            // message box's own loop, where only the closer's timer can answer it.
            using (ModalCloser m = new ModalCloser())
            {
                Find<Button>(frm, "btnSave").PerformClick();
                // Returning from inside using disposes the closer first, but disposing only stops
                // its timer, so the caller can still read what it recorded.
                return m;
            }
        }

        [Fact]
        public void OnlyAdministratorsOpenUserManagement()
        {
            TestEnv.Fresh();
            CurrentUser.Power = "普通用户";
            FrmMain main = TestEnv.OpenMain();
            using (ModalCloser m = new ModalCloser())
            {
                Invoke(main, "barBtnUser_ItemClick");
                Assert.Contains("只有管理员才能使用该功能", m.All);
            }
            // After the refusal, no user-management form may be open.
            Assert.Null(Application.OpenForms.OfType<FrmUser>().FirstOrDefault());

            CurrentUser.Power = "管理员";
            Invoke(main, "barBtnUser_ItemClick");
            Assert.NotNull(Application.OpenForms.OfType<FrmUser>().FirstOrDefault());
        }

        [Fact]
        public void ChangePasswordSavesTheNewOne()
        {
            TestEnv.Fresh();
            Assert.Contains("修改成功", ChangePassword("admin", "new-pw", "new-pw").All);
            // Any modal shown while logging in is answered Yes; logging in with the new password
            // must give OK.
            using (new ModalCloser())
                Assert.Equal(DialogResult.OK, LoginTests.Login("admin", "new-pw"));
        }

        [Fact]
        public void ChangePasswordRefusesWrongOldEmptyOrMismatchedNew()
        {
            TestEnv.Fresh();
            Assert.Contains("原密码错误", ChangePassword("wrong", "x", "x").All);
            Assert.Contains("新密码不能为空", ChangePassword("admin", "", "").All);
            Assert.Contains("两次输入的新密码不一致", ChangePassword("admin", "x", "y").All);
            // After all three refusals, the stored password still equals the original "admin".
            Assert.Equal("admin", Password());
        }

        [Fact]
        public void RegistrationRefusesAWrongCodeAndSavesNothing()
        {
            TestEnv.Fresh();
            FrmRegMachine frm = new FrmRegMachine();
            frm.Show();
            TestEnv.Pump();
            // The machine code must be four groups of four uppercase hex digits joined by dashes,
            // such as "1A2B-3C4D-5E6F-7A8B".
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", Find<Control>(frm, "txtMachineCode").Text);
            Assert.Equal(AHelper.TRIAL, Find<Control>(frm, "lblTrial").Text);
            foreach (string code in new[] { "", Convert.ToBase64String(new byte[128]) })
            {
                Find<Control>(frm, "txtRegCode").Text = code;
                using (ModalCloser m = new ModalCloser())
                {
                    Find<Button>(frm, "btnReg").PerformClick();
                    // Single requires exactly one modal per click.
                    Assert.Contains("注册码错误", m.Seen.Single());
                }
            }
            Assert.False(ALLHelper.IsLoveDollars);
            // Passes when there is no ini file or the file has no [Reg] section.
            Assert.False(File.Exists(IniHelper.INI_FILE) && File.ReadAllText(IniHelper.INI_FILE).Contains("[Reg]"));
        }

        [Fact]
        public void BackupFolderIsCreatedAndHandedToTheOpener()
        {
            TestEnv.Fresh();
            // The stubs folder is five levels above the test assembly's folder; putting it first
            // on PATH makes its programs win over system ones.
            string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SystemTests).Assembly.Location), "../../../../../stubs"));
            string log = Path.Combine(TestEnv.Dir, "xdg-open.log");
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Invoke(new FrmMain(), "barBtnBackupPath_ItemClick");
            // Waits up to ten seconds for the log to appear.
            TestEnv.Pump(() => File.Exists(log));
            Assert.True(Directory.Exists(AHelper.BACKUP_PATH));
            // The log must hold exactly one line, the backup path.
            Assert.Equal(new[] { AHelper.BACKUP_PATH }, File.ReadAllLines(log));
        }
    }
}
