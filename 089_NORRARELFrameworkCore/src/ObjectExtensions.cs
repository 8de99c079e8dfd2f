namespace NORRAREL.Framework.Core
{
    /// <summary>
    /// 对象扩展
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 对象的文本：null 为空串
        /// </summary>
        public static string ConvertToString(this object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// 对象的文本：null 为空串
        /// </summary>
        public static string ToNotNullString(this object value)
        {
            return ConvertToString(value);
        }
    }
}
