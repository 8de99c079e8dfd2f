/*
 * Holds shared string constants: UI text for dropdown first entries, message titles and save
 * results, the column names of the outlet table rows, and a settings key name. It also has an enum
 * extension that returns a member's display text from its Description or EnumDescription
 * attribute, or the member name.
 */
namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 界面常用文字：下拉框的首行、提示框的标题和保存结果
    /// </summary>
    public static class ConstDefine
    {
        /// <summary>
        /// These are const, so their values are compiled into the assemblies that use them, and
        /// changing one requires rebuilding those callers.
        /// </summary>
        public const string PLEASE_SELECT = "请选择";

        public const string OTHER = "其他";

        public const string INFO_HINT = "提示";

        /// <summary>
        /// 保存成功；接口保存成功时也返回这段文字
        /// </summary>
        public const string COMMON_SUCCESS = "保存成功";

        /// <summary>
        /// Same text as COMMON_SUCCESS but a separate constant, so changing one does not change the
        /// other.
        /// </summary>
        public const string INFO_SAVE_SUCESS = "保存成功";

        /// <summary>
        /// Ends with a colon so the failure detail can be appended directly.
        /// </summary>
        public const string INFO_FAIL_SAVE = "保存失败：";
    }

    /// <summary>
    /// 网点数据表（自动完成下拉的行）的列名
    /// </summary>
    public static class DictionaryConstants
    {
        /// <summary>
        /// 网点编号
        /// </summary>
        public const string EnCode = "CODE";

        /// <summary>
        /// 网点名称
        /// </summary>
        public const string AllName = "NAME";
    }
}

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 公共配置项（BaseSettings）的名称
    /// </summary>
    public static class PublicSettingName
    {
        /// <summary>
        /// 文本框使用的输入法（语言）
        /// </summary>
        public const string ControlsLanguage = "ControlsLanguage";
    }
}

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 枚举扩展
    /// </summary>
    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// 枚举成员的描述（[Description] 或 [EnumDescription]），都没有时为成员名
        /// </summary>
        public static string GetDescription(this System.Enum value)
        {
            // The field is looked up by the ToString name. For a combined flags value or an
            // undefined number, ToString gives a number or a comma list, the lookup returns null,
            // and that text is returned unchanged.
            System.Reflection.FieldInfo field = value.GetType().GetField(value.ToString());
            if (field != null)
            {
                // DescriptionAttribute is checked first, so a member carrying both attributes
                // shows the Description text.
                var description = (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
                if (description != null)
                    return description.Description;
                var enumDescription = (NORRAREL.Framework.Utility.EnumDescription)System.Attribute.GetCustomAttribute(field, typeof(NORRAREL.Framework.Utility.EnumDescription));
                if (enumDescription != null)
                    return enumDescription.EnumDisplayText;
            }
            return value.ToString();
        }
    }
}
