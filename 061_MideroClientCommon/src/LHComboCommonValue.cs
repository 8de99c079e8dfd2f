/*
 * Shared key, label and field names for combo controls, including the -1 key paired with the 全部
 * option.
 */
namespace Midero.Client.Common
{
    /// <summary>
    /// 统一combo 控件全部对应值
    /// </summary>
    public class LHComboCommonValue
    {
        public static int ComboAllKey = -1;
        public static string ComboAllValue ="全部";
        public static string ComboKey = "Id";
        public static string ComboValue = "Name";
        public static string ComboText = "名称";

    }
}
