/*
 * Gives each test isolated state and drives WinForms without a user. Fresh points the database,
 * ini and backup paths at a new temp folder, resets the static user and flags, and disposes
 * leftover forms. OpenMain, Find and Invoke reach into forms; Query and Sql go through DBHelper;
 * Pump runs the message loop. ModalCloser answers modal windows from a timer that keeps ticking
 * while a modal loop blocks the caller. Tests run one at a time because all of this is static,
 * shared state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Avatar.Tests
{
    /// <summary>
    /// 测试环境：每个测试一个新的数据库、配置文件和备份目录，当前用户为管理员
    /// </summary>
    public static class TestEnv
    {
        /// <summary>
        /// Null until the first Fresh call.
        /// </summary>
        public static string Dir;

        public static void Fresh()
        {
            // Format "N" gives 32 hex digits without dashes, so each call gets a new folder.
            Dir = Path.Combine(Path.GetTempPath(), "avatar-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            DBHelper.DB_FILE = Path.Combine(Dir, "Avatar.db");
            IniHelper.INI_FILE = Path.Combine(Dir, "Avatar.ini");
            AHelper.BACKUP_PATH = Path.Combine(Dir, "backup");
            CurrentUser.Username = "admin";
            CurrentUser.Power = "管理员";
            ALLHelper.IsLoveDollars = false;
            ALLHelper.IsSaveSuccess = false;
            ALLHelper.IsPreview = false;
            ALLHelper.IsEdit = false;
            // Copied with ToList because disposing a form removes it from OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>像程序那样打开主界面（未注册时的注册对话框以“试用”关闭），等到两个标签页都显示</summary>
        public static FrmMain OpenMain()
        {
            FrmMain main = new FrmMain();
            // The closer stays alive until both tabs are visible, so any dialog raised while
            // loading is answered.
            using (new ModalCloser(DialogResult.Cancel))
            {
                main.Show();
                Pump(() => main.MdiChildren.OfType<FrmEdit>().Any(f => f.Visible) && main.MdiChildren.OfType<FrmList>().Any(f => f.Visible));
            }
            return main;
        }

        /// <summary>按名称找窗体上的控件</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested containers too; throws if no control has the name or if it has
            // another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>调用窗体的私有事件处理方法（菜单、按钮）</summary>
        public static void Invoke(object form, string handler)
        {
            // The handler must take exactly two parameters, which get null; an unknown name gives
            // a null method and a NullReferenceException.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
        }

        public static DataTable Query(string sql)
        {
            return DBHelper.GetDataTable(new StringBuilder(sql));
        }

        /// <summary>执行 SQL，参数依次为 @p0、@p1……</summary>
        public static void Sql(string sql, params object[] values)
        {
            // For example, Sql("... where Username=@p0", "admin") binds @p0 to "admin"; the test
            // fails unless Update returns true.
            Xunit.Assert.True(DBHelper.Update(new StringBuilder(sql), values.Select((v, i) => new System.Data.SQLite.SQLiteParameter("@p" + i, v)).ToArray()));
        }

        /// <summary>处理消息直到 done 为真或超时（计时器、Load 等在这里运行）</summary>
        public static void Pump(Func<bool> done = null)
        {
            // Without done it waits a fixed 300 ms; with done it waits up to 10 s and returns
            // quietly on timeout, leaving the caller's asserts to fail.
            DateTime end = DateTime.Now.AddMilliseconds(done == null ? 300 : 10000);
            while (DateTime.Now < end && (done == null || !done()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// 自动应答模态窗口（消息框、对话框）：计时器在模态消息循环里找到它，记下它显示的文字，
    /// 交给 handle 处理（返回 false 时以 answer 关闭）
    /// </summary>
    public sealed class ModalCloser : IDisposable
    {
        /// <summary>
        /// Text of each answered modal, in the order found.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread through any running message loop, including a
        /// modal dialog's.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Func<Form, bool> handle;
        private readonly DialogResult answer;

        public ModalCloser(DialogResult answer = DialogResult.Yes, Func<Form, bool> handle = null)
        {
            this.answer = answer;
            this.handle = handle;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // A form with a DialogResult already set is skipped, so one dialog is not answered
                // twice before it closes.
                if (!f.Modal || !f.Visible || f.DialogResult != DialogResult.None) continue;
                Seen.Add(Describe(f));
                // When handle returns true, the closer leaves the form's result to it.
                if (handle == null || !handle(f))
                    f.DialogResult = answer;
            }
        }

        public static string Describe(Control c)
        {
            // A form "Tip" holding a label "Saved" and a button "OK" gives "Tip Saved OK"; empty
            // texts are dropped.
            return string.Join(" ", new[] { c.Text }.Concat(c.Controls.Cast<Control>().Select(Describe)).Where(t => t != ""));
        }

        public string All { get { return string.Join(" | ", Seen); } }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
