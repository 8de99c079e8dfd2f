namespace C5.CRM.Common
{
    /// <summary>
    /// 默认值（无值标记与紧急程度的显示文本）；取值为本项目所定（树中没有原值）
    /// </summary>
    public static class DefaultValueHelper
    {
        /// <summary>
        /// 无值标记（保存的 JSON 文本为此值时不解析）
        /// </summary>
        public const string DefaultStr = "-";

        /// <summary>
        /// 已删除/无值标记
        /// </summary>
        public const string DefaultDel = "--";

        /// <summary>
        /// 一般（ComplatintLevel.GeneralMsg 的显示文本）
        /// </summary>
        public const string DefaultChild = "一般";

        /// <summary>
        /// 紧急（ComplatintLevel.UrgentMsg 的显示文本）
        /// </summary>
        public const string DefaultAdult = "紧急";
    }
}
