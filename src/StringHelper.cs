/*
 * Picks one decimal digit of an amount's magnitude by its place.
 */
using System;
using System.Globalization;

namespace Avatar
{
    public static class StringHelper
    {
        #region GetDigitOfNumber 取金额某一位的数字
        /// <summary>
        /// n = 1..3 为小数第三、二、一位，4 为个位，5 为十位……直到 15；高于最高位时返回 ""
        /// </summary>
        public static string GetDigitOfNumber(decimal number, int n)
        {
            // -12.3456 becomes 12346 after rounding to three places, so n = 4 gives 2 and n = 6
            // gives "".
            string s = Math.Abs(number).ToString("0.000", CultureInfo.InvariantCulture).Replace(".", "");
            return n > s.Length ? "" : s.Substring(s.Length - n, 1);
        }
        #endregion
    }
}
