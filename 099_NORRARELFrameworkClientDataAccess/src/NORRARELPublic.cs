namespace NORRAREL.Framework.Client.DataAccess
{
    /// <summary>
    /// 数据的公共取值
    /// </summary>
    public static class NORRARELPublic
    {
        /// <summary>
        /// 删除标记：已删除（未删除为 "0"）
        /// </summary>
        public const string DELETETAG_DELETED = "1";
    }
}
