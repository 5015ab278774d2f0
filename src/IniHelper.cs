using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 配置文件：程序目录下的 Avatar.ini（[节] 键=值）
    /// </summary>
    public static class IniHelper
    {
        public static string INI_FILE = Path.Combine(AHelper.APP_PATH, "Avatar.ini");

        #region 读
        public static string GetString(string section, string key, string defaultValue, string file)
        {
            string path = file ?? INI_FILE;
            if (!File.Exists(path)) return defaultValue;
            string current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2);
                else if (current == section && line.StartsWith(key + "="))
                    return line.Substring(key.Length + 1);
            }
            return defaultValue;
        }

        public static bool GetBoolean(string section, string key, bool defaultValue, string file)
        {
            bool value;
            return bool.TryParse(GetString(section, key, null, file), out value) ? value : defaultValue;
        }
        #endregion

        #region 写
        public static void WriteString(string section, string key, string value)
        {
            List<string> lines = File.Exists(INI_FILE) ? new List<string>(File.ReadAllLines(INI_FILE, Encoding.UTF8)) : new List<string>();
            int sectionLine = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                sectionLine = lines.Count - 1;
            }
            int end = lines.FindIndex(sectionLine + 1, l => l.Trim().StartsWith("["));
            if (end < 0) end = lines.Count;
            int keyLine = lines.FindIndex(sectionLine + 1, end - sectionLine - 1, l => l.Trim().StartsWith(key + "="));
            if (keyLine >= 0)
                lines[keyLine] = key + "=" + value;
            else
                lines.Insert(end, key + "=" + value);
            File.WriteAllLines(INI_FILE, lines, Encoding.UTF8);
        }

        public static void WriteBoolean(string section, string key, bool value)
        {
            WriteString(section, key, value.ToString());
        }
        #endregion
    }
}
