namespace C5.Common
{
    /// <summary>
    /// 下拉框常量
    /// </summary>
    public class ComboCommonValue
    {
        /// <summary>
        /// "全部"项的值与文本
        /// </summary>
        public static int ComboAllKey = -1;

        public static string ComboAllValue = "--请选择--";

        /// <summary>
        /// 下拉数据表的值列与文本列
        /// </summary>
        public const string ComboKey = "Id";

        public const string ComboValue = "Name";
    }
}
