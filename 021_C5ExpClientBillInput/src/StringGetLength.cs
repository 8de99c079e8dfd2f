/*
 * Estimates a length by counting each ASCII character as 1 and each non-ASCII character as 3.
 */
using System.Text;

namespace C5.Exp.Client.BillInput
{
    public class StringGetLength
    {
        public static int GetLength(string str)
        {
            if (str.Length == 0)
            {
                return 0;

            }
            ASCIIEncoding ascii = new ASCIIEncoding();
            int tempLen = 0;
            //使用ASCII编码，中文字符无法编码
            byte[] s = ascii.GetBytes(str);
            // ASCII encoding turns every non-ASCII character into '?' (63), so a literal '?' also
            // counts as 3. Example: "ab中" gives 1+1+3=5.
            foreach (byte b in s)
            {
                //中文字串会变成个"?"  
                if (b == 63)
                {
                    tempLen += 3;
                }
                else
                {
                    tempLen = tempLen + 1;
                }
            }

            return tempLen;
        }
    }
}
