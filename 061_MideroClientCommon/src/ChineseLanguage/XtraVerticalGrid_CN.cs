/*
 * Supplies Simplified Chinese texts for the DevExpress vertical grid. Language reports the
 * language name, and GetLocalizedString returns a fixed text for nine grid string ids.
 */
using DevExpress.XtraVerticalGrid.Localization;

namespace ChineseLanguage
{
    using DevExpress.XtraVerticalGrid;


    public class XtraVerticalGrid_CN : VGridLocalizer
    {
        public override string Language
        {
            get
            {
                return "简体中文";
            }
        }

        public override string GetLocalizedString(VGridStringId id)
        {
            switch (id)
            {
                case VGridStringId.InvalidRecordExceptionText: return "是否确定修改?";
                case VGridStringId.RowCustomizationDeleteCategoryText: return "删除";
                case VGridStringId.RowCustomizationNewCategoryFormLabelText: return "标题";
                case VGridStringId.RowCustomizationNewCategoryFormText: return "新增类别";
                case VGridStringId.RowCustomizationNewCategoryText: return "新增";
                case VGridStringId.RowCustomizationTabPageCategoriesText: return "类别";
                case VGridStringId.RowCustomizationTabPageRowsText: return "行";
                case VGridStringId.RowCustomizationText: return "自定义";
                case VGridStringId.StyleCreatorName: return "自定义式样";
            }
            // Any id not listed in the switch falls back to the base localizer's text, so only
            // these nine ids are replaced.
            return base.GetLocalizedString(id);
        }
    }
}
