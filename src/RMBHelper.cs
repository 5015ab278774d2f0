/*
 * Turns a decimal amount into Chinese uppercase money words. MoneyToCHS rounds the amount to cents
 * and writes the whole part through IntegerToCHS, then adds 角 and 分.
 */
using System;

namespace Avatar
{
    public static class RMBHelper
    {
        private const string DIGITS = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] UNITS = { "", "拾", "佰", "仟" };
        private static readonly string[] GROUPS = { "", "万", "亿", "万" };

        #region MoneyToCHS 金额转中文大写
        public static string MoneyToCHS(decimal money)
        {
            string sign = money < 0 ? "负" : "";
            // Rounding comes after Abs, so half a cent rounds away from zero for either sign
            // (0.005 gives 0.01), and the sign is kept apart in sign.
            money = Math.Round(Math.Abs(money), 2, MidpointRounding.AwayFromZero);
            long yuan = (long)Math.Truncate(money);
            int cents = (int)((money - yuan) * 100);
            int jiao = cents / 10, fen = cents % 10;

            string s = yuan > 0 ? IntegerToCHS(yuan) + "元" : "";
            if (cents == 0)
                return sign + (yuan > 0 ? s : "零元") + "整";
            // When jiao is zero but fen is not, 零 goes between them: 12.05 gives 壹拾贰元零伍分.
            if (jiao > 0)
                s += DIGITS[jiao] + "角";
            else if (yuan > 0)
                s += "零";
            if (fen > 0)
                s += DIGITS[fen] + "分";
            return sign + s;
        }

        private static string IntegerToCHS(long value)
        {
            string digits = value.ToString();
            string s = "";
            bool zero = false;
            for (int i = 0; i < digits.Length; i++)
            {
                int pos = digits.Length - 1 - i;
                int d = digits[i] - '0';
                if (d == 0)
                    zero = true;
                else
                {
                    if (zero) s += "零";
                    zero = false;
                    s += DIGITS[d] + UNITS[pos % 4];
                }
                // && binds before ||, so 亿 is added at pos 8 even when that digit is zero
                // (1000000000 gives 壹拾亿), while 万 at pos 4 or 12 needs a nonzero four-digit group.
                if (pos == 8 || pos % 4 == 0 && pos > 0 && (value / (long)Math.Pow(10, pos)) % 10000 != 0)
                    s += GROUPS[pos / 4];
            }
            return s;
        }
        #endregion
    }
}
