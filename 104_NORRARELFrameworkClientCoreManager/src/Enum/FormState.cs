namespace NORRAREL.Framework.Client.CoreManager.Enum
{
    /// <summary>
    /// 窗体状态：以 (int) 作为 LoadView(view, title, mode) 的 mode
    /// </summary>
    public enum FormState
    {
        /// <summary>
        /// 查看
        /// </summary>
        VIEW,

        /// <summary>
        /// 显示
        /// </summary>
        DISPLAY
    }
}
