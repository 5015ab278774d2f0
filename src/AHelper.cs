using System;

namespace Avatar
{
    public class AHelper
    {
        public AHelper()
        {
        }
        public const string URL_Taobao = "https://item.taobao.com/item.htm?id=000000000000";
        public static int SOFTNO = 20;
        public static String SOFTNAME = "syreria";
        /// <summary>
        /// Fixed default on drive D; the doubled backslash is a C# escape for one separator.
        /// </summary>
        public static String BACKUP_PATH = "D:\\syreria（备份目录）";
        /// <summary>
        /// Display text only; nothing here enforces these trial limits.
        /// </summary>
        public static String TRIAL = "未注册限制：试用7天，保存10笔单据";
    }
}
