using System;
using System.IO;

namespace Avatar
{
    public class AHelper
    {
        public AHelper()
        {
        }
        public const string URL_Taobao = "https://item.taobao.com/item.htm?id=000000000000";
        public static int SOFTNO = 20;
        /// <summary>
        /// 程序所在目录（数据库、配置文件、模板都在这里）
        /// </summary>
        public static String APP_PATH = Path.GetDirectoryName(typeof(AHelper).Assembly.Location);
        public static String SOFTNAME = "syreria";
        /// <summary>
        /// Fixed default on drive D; the doubled backslash is a C# escape for one separator.
        /// </summary>
        public static String BACKUP_PATH = "D:\\syreria（备份目录）";
        /// <summary>
        /// Trial terms; ReceiptHelper.IsCanAddReceipt enforces the 10-receipt limit when unregistered.
        /// </summary>
        public static String TRIAL = "未注册限制：试用7天，保存10笔单据";
    }
}
