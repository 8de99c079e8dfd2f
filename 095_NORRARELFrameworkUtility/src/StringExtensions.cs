namespace NORRAREL.Framework.Utility
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// null 转为空串
        /// </summary>
        public static string NullToEmpty(this string value)
        {
            return value ?? string.Empty;
        }
    }
}
