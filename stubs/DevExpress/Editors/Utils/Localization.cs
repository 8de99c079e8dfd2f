// Stand-in for DevExpress localizers (not the vendor's code): classes whose Active instance gives the texts the controls show.
namespace DevExpress.Utils.Localization
{
    /// <summary>Base of the localizers: GetLocalizedString(id) gives the text for an id (by default the id's name).</summary>
    public abstract class XtraLocalizer<T> where T : struct
    {
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(T id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        CalendarClear, CalendarNoneButtonText, CalendarToday, CheckCheckedText, CheckEditNullData, CheckIndeterminateText, CheckUncheckedText,
        ColorEditInvalidDateType, ColorPickEditCustom, CustomComboBoxHint, CustomComboBoxNotInList, CustomComboBoxSelectedRow,
        DialogCancelButtonText, DialogDefaultTitle, DialogOKButtonText, DialogSeverAbort, DialogSeverCancel, DialogSeverIgnore, DialogSeverNo,
        DialogSeverRetry, DialogSeverYes, EditInvalidValue, ExpressionEditorConstants, ExpressionEditorError, ExpressionEditorField,
        ExpressionEditorFields, ExpressionEditorFunctions, ExpressionEditorInvalid, ExpressionEditorOperators, ExpressionEditorResult,
        ExpressionEditorResultClearIt, FilterClauseAnyOf, FilterClauseBeginsWith, FilterClauseBetween, FilterClauseBetweenAnd,
        FilterClauseContains, FilterClauseEndsWith, FilterClauseEquals, FilterClauseGreater, FilterClauseGreaterOrEqual, FilterClauseIsNotNull,
        FilterClauseIsNotNullOrEmpty, FilterClauseIsNull, FilterClauseIsNullOrEmpty, FilterClauseLess, FilterClauseLessOrEqual, FilterClauseLike,
        FilterClauseNotAnyOf, FilterClauseNotBetween, FilterClauseNotContains, FilterClauseNotEquals, FilterClauseNotLike, FilterColumnCompareToSelf,
        FilterControlAddCondition, FilterControlAddGroup, FilterControlAddGroupTT, FilterControlClear, FilterControlDefaultText,
        FilterControlDeleteClause, FilterControlDeleteGroup, FilterControlNullValue, FilterControlShowFilterPanelText, FilterGroupAndAll,
        FilterGroupAndAny, FilterGroupOrAll, FilterGroupOrAny, ImagePopupCopy, ImagePopupCustom, ImagePopupCut, ImagePopupDelete, ImagePopupFilter,
        ImagePopupFilterForAll, ImagePopupInternetSite, ImagePopupInvalidFileFormat, ImagePopupLoad, ImagePopupNoImage, ImagePopupOpenErrorText,
        ImagePopupPaste, ImagePopupSave, ImagePopupSystem, ImagePopupTitle, ImagePopupTitleSave, ImagePopupUnknowImageFormat, MaskBoxListWarning,
        MaskBoxValidateOK, PgeImageCloseCore3, PgeImagePageBack, PgeImageSkip, PictureEditNoneButtonText, RichEditPopupMenuFormCaption,
        RichEditPopupMenuItemAccept, RichEditPopupMenuItemCancel, RichEditPopupMenuItemCloseForm, RichEditPopupMenuItemCopy, RichEditPopupMenuItemCut,
        RichEditPopupMenuItemDelete, RichEditPopupMenuItemExpand, RichEditPopupMenuItemIgnore, RichEditPopupMenuItemPaste,
        RichEditPopupMenuItemSelectAll, RichEditPopupMenuItemUndo, RichEditPopupMenuSeparatorText, SpinEditDefaultNullValueString,
        XtraTreeListUtilShowItemAttributeLocAddNew, XtraTreeListUtilShowItemAttributeLocCancelEdit, XtraTreeListUtilShowItemAttributeLocDetailCaption,
        XtraTreeListUtilShowItemAttributeLocEdit, XtraTreeListUtilShowItemAttributeLocEndEdit, XtraTreeListUtilShowItemAttributeLocFirst,
        XtraTreeListUtilShowItemAttributeLocLast, XtraTreeListUtilShowItemAttributeLocNextItem, XtraTreeListUtilShowItemAttributeLocNextPage,
        XtraTreeListUtilShowItemAttributeLocPrevItem, XtraTreeListUtilShowItemAttributeLocPrevPage, XtraTreeListUtilShowItemAttributeLocRemove
    }

    /// <summary>Texts of the editors (calendar buttons, select-all item, ...); set Active to change them.</summary>
    public class Localizer : DevExpress.Utils.Localization.XtraLocalizer<StringId>
    {
        private static Localizer active = new Localizer();

        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }

        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.CalendarToday: return "Today";
                case StringId.CalendarClear: return "Clear";
                case StringId.DialogOKButtonText: return "OK";
                case StringId.DialogCancelButtonText: return "Cancel";
                // Ids other than these four give the enum member's name in this stub
                // (CheckCheckedText gives "CheckCheckedText"), whereas the DevExpress localizer
                // gives a readable English text for every id.
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
