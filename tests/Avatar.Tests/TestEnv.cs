using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Avatar;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Avatar.Tests
{
    /// <summary>
    /// 测试环境：每个测试一个新的数据库、配置文件和备份目录，当前用户为管理员
    /// </summary>
    public static class TestEnv
    {
        public static string Dir;

        public static void Fresh()
        {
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
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>处理消息直到 done 为真或超时（计时器、Load 等在这里运行）</summary>
        public static void Pump(Func<bool> done = null, int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(done == null ? ms : 10000);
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
        public readonly List<string> Seen = new List<string>();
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
                if (!f.Modal || !f.Visible || f.DialogResult != DialogResult.None) continue;
                Seen.Add(Describe(f));
                if (handle == null || !handle(f))
                    f.DialogResult = answer;
            }
        }

        public static string Describe(Control c)
        {
            return string.Join(" ", new[] { c.Text }.Concat(c.Controls.Cast<Control>().Select(Describe)).Where(t => t != ""));
        }

        public string All { get { return string.Join(" | ", Seen); } }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
