namespace Midero.Entity
{
    /// <summary>
    /// 面单使用状态（与 LhTraceLog.use 比较）
    /// </summary>
    public static class UseStatus
    {
        /// <summary>
        /// 未使用
        /// </summary>
        public const int 未使用 = 0;
    }
}
