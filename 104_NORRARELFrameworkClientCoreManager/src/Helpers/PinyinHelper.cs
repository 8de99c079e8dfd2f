/*
 * Turns each Chinese character into an uppercase initial. It encodes the character with code page
 * 936 and finds the AreaStart range that the two-byte code falls into; ASCII characters are
 * uppercased and kept.
 */
using System.Text;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 汉字拼音首字母（按 GB2312 一级汉字的拼音排序区间）
    /// </summary>
    public static class PinyinHelper
    {
        /// <summary>
        /// Entry i is the inclusive start of the range for Letters[i] and the exclusive end of the
        /// range before it, so this array has one more entry than Letters.
        /// </summary>
        private static readonly int[] AreaStart =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA
        };

        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 每个汉字取拼音首字母（大写），其他字符原样保留，无法识别的汉字略去
        /// </summary>
        public static string ToChineseSpell(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            Encoding gb2312 = Encoding.GetEncoding(936);
            var result = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 0x80)
                {
                    result.Append(char.ToUpperInvariant(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // Characters that do not encode to exactly two bytes are dropped.
                if (bytes.Length != 2)
                    continue;
                // The lead byte becomes the high byte: bytes 0xB0 and 0xC0 give 0xB0C0, which lies
                // in [AreaStart[0], AreaStart[1]) and yields Letters[0]. A code outside every
                // range adds nothing.
                int code = bytes[0] << 8 | bytes[1];
                for (int i = 0; i < Letters.Length; i++)
                {
                    if (code >= AreaStart[i] && code < AreaStart[i + 1])
                    {
                        result.Append(Letters[i]);
                        break;
                    }
                }
            }
            return result.ToString();
        }
    }
}
