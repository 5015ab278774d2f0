using System;

namespace Avatar
{
    public static class GuidHelper
    {
        private static long last;

        #region NewGuid 新的数字主键
        /// <summary>
        /// 时间（精确到毫秒）加一位序号，共 18 位数字；连续调用时逐次加一，保证不重复
        /// </summary>
        public static string NewGuid(bool digitsOnly)
        {
            last = Math.Max(long.Parse(DateTime.Now.ToString("yyyyMMddHHmmssfff")) * 10, last + 1);
            return last.ToString();
        }
        #endregion
    }
}
