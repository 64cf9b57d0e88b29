/*
 * Turns a double amount into Chinese capital-numeral words. Convert rounds the absolute value to
 * whole fen and splits it into yuan, jiao and fen. IntegerWords spells the yuan in four-digit
 * groups, using GroupWords for each group, and writes 零 where zeros are skipped.
 */
using System;
using System.Text;

namespace LanleRel.Comm.Utils
{
    /// <summary>
    /// Writes an amount of money in Chinese capital numerals, as on invoices: 1234.5 gives
    /// 壹仟贰佰叁拾肆元伍角整. Amounts are rounded to the fen.
    /// </summary>
    public class MoneyUtils
    {
        private static readonly string[] DIGITS = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        private static readonly string[] UNITS = { "", "拾", "佰", "仟" };
        private static readonly string[] GROUP_UNITS = { "", "万", "亿", "万" };

        private double amount;

        public MoneyUtils(double amount)
        {
            this.amount = amount;
        }

        public string Convert()
        {
            // Rounding runs on the absolute value, and the sign is added separately; e.g. 1234.5
            // gives 123450 fen, so yuan is 1234, jiao is 5 and fen is 0.
            long fen = (long)Math.Round(Math.Abs(amount) * 100, MidpointRounding.AwayFromZero);
            long yuan = fen / 100;
            int jiao = (int)(fen / 10 % 10);
            int cent = (int)(fen % 10);
            StringBuilder sb = new StringBuilder(amount < 0 && fen > 0 ? "负" : "");
            // Yuan is written when it is nonzero, or as 零元 when the whole amount rounds to zero;
            // amounts under one yuan start straight at 角 or 分.
            if (yuan > 0 || fen == 0)
            {
                sb.Append(yuan > 0 ? IntegerWords(yuan) : DIGITS[0]).Append("元");
            }
            if (jiao > 0)
            {
                sb.Append(DIGITS[jiao]).Append("角");
            }
            else if (yuan > 0 && cent > 0)
            {
                sb.Append(DIGITS[0]);
            }
            if (cent > 0)
            {
                sb.Append(DIGITS[cent]).Append("分");
            }
            else
            {
                sb.Append("整");
            }
            return sb.ToString();
        }

        // Groups of four digits, each with its own 仟佰拾, joined by 万 and 亿; a run of zeros reads as one 零.
        private static string IntegerWords(long value)
        {
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int g = 3; g >= 0; g--)
            {
                int part = (int)(value / (long)Math.Pow(10000, g) % 10000);
                if (part == 0)
                {
                    // A zero group raises the flag only after something has been written, so
                    // leading zero groups add nothing and trailing ones add no 零.
                    zero = sb.Length > 0;
                    continue;
                }
                // 零 is also needed when a later group has fewer than four digits, e.g. 10005 gives
                // 壹万 then 零伍, that is 壹万零伍.
                if (sb.Length > 0 && (zero || part < 1000))
                {
                    sb.Append(DIGITS[0]);
                }
                sb.Append(GroupWords(part)).Append(GROUP_UNITS[g]);
                zero = false;
            }
            return sb.ToString();
        }

        private static string GroupWords(int part)
        {
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int i = 3; i >= 0; i--)
            {
                int d = part / (int)Math.Pow(10, i) % 10;
                if (d == 0)
                {
                    // Inside a group, a zero after a written digit defers one 零 until the next
                    // nonzero digit, so 1001 gives 壹仟零壹 while 1000 gives just 壹仟.
                    zero = sb.Length > 0;
                    continue;
                }
                if (zero)
                {
                    sb.Append(DIGITS[0]);
                    zero = false;
                }
                sb.Append(DIGITS[d]).Append(UNITS[i]);
            }
            return sb.ToString();
        }
    }
}
