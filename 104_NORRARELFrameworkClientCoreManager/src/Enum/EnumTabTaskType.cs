namespace NORRAREL.Framework.Client.View.TaskBar
{
    /// <summary>
    /// 页签任务类型：以 (int) 作为 LoadView(view, title, mode) 的 mode
    /// </summary>
    public enum EnumTabTaskType
    {
        /// <summary>
        /// 疑难件
        /// </summary>
        DoubtfulSheet
    }
}
