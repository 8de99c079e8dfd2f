// Stand-in for DevExpress written for this project (not the vendor's code): the localizers of the grid and the vertical grid, set through Active.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>Texts of the grid; the code sets Active to its own (Chinese) localizer.</summary>
    public class GridLocalizer
    {
        private static GridLocalizer active = new GridLocalizer();

        public static GridLocalizer Active { get { return active; } set { active = value ?? new GridLocalizer(); } }

        public virtual string Language { get { return "English"; } }
    }
}

namespace DevExpress.XtraVerticalGrid.Localization
{
    public enum VGridStringId
    {
        InvalidRecordExceptionText, RowCustomizationDeleteCategoryText, RowCustomizationNewCategoryFormLabelText, RowCustomizationNewCategoryFormText,
        RowCustomizationNewCategoryText, RowCustomizationTabPageCategoriesText, RowCustomizationTabPageRowsText, RowCustomizationText, StyleCreatorName
    }

    /// <summary>Texts of the vertical grid; the code sets Active to its own localizer.</summary>
    public class VGridLocalizer : XtraLocalizer<VGridStringId>
    {
        private static VGridLocalizer active = new VGridLocalizer();

        public static VGridLocalizer Active { get { return active; } set { active = value ?? new VGridLocalizer(); } }
    }
}
