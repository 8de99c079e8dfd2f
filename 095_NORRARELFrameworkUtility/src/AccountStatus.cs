namespace NORRAREL.Framework.Utility
{
    /// <summary>
    /// 账号状态（状态字段存其整数值的文本）
    /// </summary>
    public enum AccountStatus
    {
        /// <summary>
        /// 启用
        /// </summary>
        [EnumDescription("启用")]
        Active = 1
    }
}
