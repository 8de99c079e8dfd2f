/*
 * Treats a row color as empty when it is null or its string form is empty, returning true then and
 * false otherwise.
 */
namespace C5.Common.Client
{
    public class RowColorsHelper
    {
        /// <summary>
        /// 检查颜色
        /// </summary>
        /// <param name="rowColor">行颜色</param>
        /// <returns>颜色为空时返回true</returns>
        public static bool ColorTest(object rowColor)
        {
            if (rowColor==null||rowColor.ToString()=="")
            {
                return true;
            }
            return false;
        }
    }
}
