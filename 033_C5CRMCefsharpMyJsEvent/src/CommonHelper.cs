/*
 * Holds a character filter for strings and a generator of bill numbers made from a prefix, an
 * organisation code and a time-derived suffix.
 */
using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class CommonHelper
    {
        public static readonly decimal MinFee = -99999999;
        public static readonly decimal Maxfee = 99999999;

        public static bool IsLegalNumber(string str)
        {
            // After lowercasing, each character must be a digit (48–57), a hyphen (45), in 97–123
            // or 65–90, or in the 4E00–9FFF range IsChineseLetter checks. A single other character
            // makes the result false, and an empty string gives true.
            var charArray = str.ToLower().ToCharArray();
            for (var i = 0; i < charArray.Length; i++)
            {
                var intAscii = Convert.ToInt32(charArray[i]);
                if (!IsChineseLetter(intAscii) && (intAscii < 48 || intAscii > 57) && (intAscii < 97 || intAscii > 123) &&
                    (intAscii < 65 || intAscii > 90) && intAscii != 45)
                    return false;
            }
            return true;

        }

        protected static bool IsChineseLetter(int code)
        {
            var gb2312Start = Convert.ToInt32("4e00", 16);
            var gb2312End = Convert.ToInt32("9fff", 16);

            return (code >= gb2312Start && code <= gb2312End);
        }

        public static string GetAdjustBillNo(string orgCode, string startCode)
        {
            // times counts 100-microsecond units since the Unix epoch (ticks are 100 ns, divided
            // by 1000); the modulo later keeps its last 13 digits.
            var times = (DateTime.Now.Ticks - new DateTime(1970, 1, 1).Ticks) / 1000;
            if (string.IsNullOrEmpty(orgCode))
            {
                return "0000" + NORRAREL.Framework.Client.CoreManager.VersionNoHelper.GetVersionNo100();
            }
            if (orgCode.Length < 6)
            {
                var builder = new System.Text.StringBuilder();
                // Codes shorter than 6 get zeros appended after the code: startCode A and orgCode
                // 123 give A123000 followed by the time suffix. Longer codes are cut to their
                // first 6 characters.
                for (var i = 0; i < 6 - orgCode.Length; i++)
                {
                    builder.Append("0");
                }
                return string.Format("{0}{1}{2}{3}", startCode, orgCode, builder, times % 10000000000000);
            }
            return string.Format("{0}{1}{2}", startCode, orgCode.Substring(0, 6), times % 10000000000000);
        }
    }
}
