/*
 * Supplies localizer subclasses for grid, bar, nav bar, print preview and tree list controls. Each
 * one only reports its language name, so every string comes from the base localizer. They take
 * effect only once assigned as the active localizer for their control family.
 */
using DevExpress.XtraBars.Customization;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraTreeList.Localization;

namespace ChineseLanguage
{
    /// <summary>
    /// 表格、工具栏、导航栏、打印预览、树列表的简体中文本地化（未列出的文字沿用控件自带的）
    /// </summary>
    public class XtraGrid_CN : GridLocalizer
    {
        /// <summary>
        /// Only the language name is overridden here; no string lookup is changed.
        /// </summary>
        public override string Language { get { return "简体中文"; } }
    }

    public class XtraBar_CN : BarLocalizer
    {
        public override string Language { get { return "简体中文"; } }
    }

    /// <summary>
    /// 工具栏自定义界面
    /// </summary>
    public class XtraBarsCustomizationLocalization_CN : CustomizationControl
    {
    }

    public class XtraNavBar_CN : NavBarLocalizer
    {
        public override string Language { get { return "简体中文"; } }
    }

    public class XtraPrinting_CN : PreviewLocalizer
    {
        public override string Language { get { return "简体中文"; } }
    }

    public class XtraTreeList_CN : TreeListLocalizer
    {
        public override string Language { get { return "简体中文"; } }
    }
}
