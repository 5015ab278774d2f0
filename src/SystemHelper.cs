using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Avatar
{
    /// <summary>
    /// 系统：本机IP，用桌面的打开程序打开目录、网址、程序
    /// </summary>
    public static class SystemHelper
    {
        #region 本机IP
        public static string GetLocalIP()
        {
            IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? "127.0.0.1" : ip.ToString();
        }
        #endregion

        #region 打开
        public static void OpenFolder(string path)
        {
            OpenUrl(path);
        }

        /// <summary>
        /// 交给桌面的打开程序：Linux 下为 xdg-open，Windows 下为外壳
        /// </summary>
        public static void OpenUrl(string target)
        {
            // On Unix the target goes to xdg-open in double quotes, so a path with spaces stays
            // one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
        }
        #endregion
    }
}
