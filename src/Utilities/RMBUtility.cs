/*
 * Writes a decimal amount in Chinese uppercase money wording: it rounds to whole fen, writes the
 * yuan digits in groups of four with unit and group words, then adds jiao and fen, or 整 when both
 * are zero.
 */
using System;
using System.Text;

namespace ERP.Utilities
{
    /// <summary>
    /// 金额转人民币大写，如 1004.5 → 壹仟零肆元伍角
    /// </summary>
    public class RMBUtility
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Sections = { "", "万", "亿", "万亿" };

        public static string Convert(decimal amount)
        {
            string sign = amount < 0 ? "负" : "";
            // Rounds half away from zero to whole fen: 12.345 gives 1235 fen, so yuan 12, jiao 3
            // and fen 5.
            long fen = (long)Math.Round(Math.Abs(amount) * 100, MidpointRounding.AwayFromZero);
            long yuan = fen / 100;
            int jiao = (int)(fen / 10 % 10), cent = (int)(fen % 10);
            StringBuilder sb = new StringBuilder();
            if (yuan > 0)
            {
                bool zero = false;
                string digits = yuan.ToString();
                for (int i = 0; i < digits.Length; i++)
                {
                    int d = digits[i] - '0', pos = digits.Length - 1 - i;
                    // A zero is held back and written as a single 零 before the next non-zero
                    // digit. For example, 1004 gives 壹仟零肆, and trailing zeros give nothing.
                    if (d == 0)
                    {
                        zero = true;
                    }
                    else
                    {
                        if (zero) sb.Append('零');
                        zero = false;
                        sb.Append(Digits[d]).Append(Units[pos % 4]);
                    }
                    // At the lowest digit of each higher four-digit group, the group word is added
                    // only if that group has a non-zero digit. For example, 100000000 gets 亿 but
                    // no 万.
                    if (pos % 4 == 0 && pos > 0 && digits.Substring(Math.Max(0, i - 3), Math.Min(4, i + 1)).Trim('0').Length > 0)
                    {
                        sb.Append(Sections[pos / 4]);
                    }
                }
                sb.Append('元');
            }
            if (jiao == 0 && cent == 0)
            {
                return sign + (yuan == 0 ? "零元" : sb.ToString()) + "整";
            }
            // A zero jiao followed by a non-zero fen puts 零 after 元. For example, 5.03 gives
            // 伍元零叁分.
            if (yuan > 0 && jiao == 0) sb.Append('零');
            if (jiao > 0) sb.Append(Digits[jiao]).Append('角');
            if (cent > 0) sb.Append(Digits[cent]).Append('分');
            return sign + sb.ToString();
        }
    }
}
