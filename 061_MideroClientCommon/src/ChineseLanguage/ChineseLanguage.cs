/*
 * Switches the DevExpress WinForms controls to Simplified Chinese text by installing replacement
 * localizer objects. Creating a Chinese instance is the whole entry point: its constructor assigns
 * a localizer for each control family to that family's static Active property, so the change takes
 * effect as a side effect of construction. XtraEditors_CN is the editor localizer defined here; it
 * answers each StringId with a fixed Chinese literal and otherwise falls back to the base
 * localizer's built-in text.
 */
using DevExpress.Utils.Localization;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Customization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraVerticalGrid.Localization;

namespace ChineseLanguage {
    /// <summary>
    /// Holds no state; an instance exists only to run its constructor, so callers construct it once
    /// before building controls that should show Chinese text.
    /// </summary>
    public class Chinese {
        /// <summary>
        /// Each Active property is static, so these assignments replace the active localizer for
        /// the whole process rather than for one form.
        /// </summary>
        public Chinese() {
            Localizer.Active = new XtraEditors_CN();
            GridLocalizer.Active = new XtraGrid_CN();
            BarLocalizer.Active = new XtraBar_CN();
            BarLocalizer.Active.Customization = new XtraBarsCustomizationLocalization_CN();
            NavBarLocalizer.Active = new XtraNavBar_CN();
            PreviewLocalizer.Active = new XtraPrinting_CN();
            TreeListLocalizer.Active = new XtraTreeList_CN();
            VGridLocalizer.Active = new XtraVerticalGrid_CN();
        }
    }
    /// <summary>
    /// Editor-level localizer; only the StringId values matched in GetLocalizedString are
    /// translated, and every other id keeps the library's default text.
    /// </summary>
    public class XtraEditors_CN : Localizer {
        /// <summary>
        /// 汉化 DevExpress 控件 
        /// </summary>
        public XtraEditors_CN()
            : base() {
        }

        //重写，将英文替换为中文
        public override string Language {
            get {
                // Display name this localizer reports for itself; it does not change which strings
                // are returned.
                return "简体中文";
            }
        }

        /// <summary>
        /// Looks up one id per call through a flat switch with no caching or shared state, so each
        /// lookup is independent and order of calls does not matter.
        /// </summary>
        public override string GetLocalizedString(StringId id) {
            switch (id) {
                case StringId.FilterGroupAndAll: return "组所有条件同时成立";
                case StringId.FilterGroupAndAny: return "组所有条件不能同时成立";
                case StringId.FilterGroupOrAll: return "not or 组任何一项都不成立";
                case StringId.FilterGroupOrAny: return "or 组中任何一项成立";
                case StringId.FilterClauseAnyOf: return "其中之一";
                case StringId.FilterClauseBeginsWith: return "开头是";
                case StringId.FilterClauseBetween: return "介于";
                case StringId.FilterClauseBetweenAnd: return "到";
                case StringId.FilterClauseContains: return "包含";
                case StringId.FilterClauseEndsWith: return "结尾是";
                case StringId.FilterClauseEquals: return "等于";
                case StringId.FilterClauseGreater: return "大于";
                case StringId.FilterClauseGreaterOrEqual: return "大于等于";
                case StringId.FilterClauseIsNotNull: return "存在值";
                case StringId.FilterClauseIsNull: return "值不存在";
                case StringId.FilterClauseIsNotNullOrEmpty: return "值存在且不为空";
                case StringId.FilterClauseIsNullOrEmpty: return "值不存在或为空";
                case StringId.FilterClauseLess: return "小于";
                case StringId.FilterClauseLessOrEqual: return "小于等于";
                case StringId.FilterClauseLike: return "近似于";
                case StringId.FilterClauseNotAnyOf: return "不存在于";
                case StringId.FilterClauseNotBetween: return "不介于";
                case StringId.FilterClauseNotContains: return "不包含";
                case StringId.FilterClauseNotEquals: return "不等于";
                case StringId.FilterClauseNotLike: return "不近似于";
                case StringId.FilterControlDefaultText: return "输入条件值";
                case StringId.FilterControlNullValue: return "空值";
                case StringId.FilterControlAddCondition: return "添加条件";
                case StringId.FilterControlAddGroup: return "添加条件组";
                case StringId.FilterControlClear: return "全部清除";
                case StringId.FilterControlDeleteGroup: return "删除条件组";
                case StringId.FilterControlAddGroupTT: return "条件组中添加新的条件";
                case StringId.FilterControlDeleteClause: return "删除条件";
                case StringId.FilterControlShowFilterPanelText: return "执行";
                // The a,b in this caption are shown literally, not substituted.
                case StringId.FilterColumnCompareToSelf: return "比较a,b";
                case StringId.CustomComboBoxHint: return "在列表中添加新的项目";
                case StringId.CustomComboBoxNotInList: return "(可按 insert 或 Ins 键加入)";
                case StringId.CustomComboBoxSelectedRow: return "(可按 delete 或 Del 键刪除)";
                case StringId.RichEditPopupMenuFormCaption: return "资料编辑器";
                case StringId.RichEditPopupMenuItemAccept: return "并且";
                case StringId.RichEditPopupMenuItemCancel: return "或";
                case StringId.RichEditPopupMenuItemCloseForm: return "~";
                case StringId.RichEditPopupMenuItemIgnore: return "Is Null";
                case StringId.RichEditPopupMenuSeparatorText: return "-";
                case StringId.RichEditPopupMenuItemExpand: return "Not";
                // The & marks the following letter as the menu's Alt-key mnemonic, so this item is
                // underlined at C and reachable with Alt+C; the same convention applies to every
                // (&X) string below.
                case StringId.RichEditPopupMenuItemCopy: return "复制(&C)";
                case StringId.RichEditPopupMenuItemCut: return "剪切(&T)";
                case StringId.RichEditPopupMenuItemDelete: return "删除(&D)";
                case StringId.RichEditPopupMenuItemPaste: return "粘贴(&P)";
                case StringId.RichEditPopupMenuItemSelectAll: return "全选(&A)";
                case StringId.RichEditPopupMenuItemUndo: return "撤消(&U)";
                case StringId.ImagePopupUnknowImageFormat: return "未知图片格式";
                case StringId.CalendarToday: return "今天";
                case StringId.CalendarClear: return "清空";
                case StringId.ImagePopupNoImage: return "无图像";
                case StringId.ImagePopupInternetSite: return "网页";
                case StringId.ImagePopupSystem: return "系统";
                case StringId.ImagePopupCustom: return "自定义";
                case StringId.CheckUncheckedText: return "未选择";
                case StringId.CheckIndeterminateText: return "不确定";
                case StringId.CheckCheckedText: return "已选择";
                case StringId.DialogDefaultTitle: return "标题错误";
                case StringId.DialogCancelButtonText: return "取消";
                case StringId.ExpressionEditorInvalid: return "计算错误";
                // These expression-editor ids explicitly return the base text, which gives the
                // same result as the default branch; they stay untranslated.
                case StringId.ExpressionEditorError: return base.GetLocalizedString(id);
                case StringId.ExpressionEditorResult: return base.GetLocalizedString(id);
                case StringId.ExpressionEditorResultClearIt: return base.GetLocalizedString(id);
                case StringId.ExpressionEditorField: return base.GetLocalizedString(id);
                case StringId.ExpressionEditorFields: return base.GetLocalizedString(id);
                case StringId.ExpressionEditorOperators: return base.GetLocalizedString(id);
                case StringId.ExpressionEditorFunctions: return base.GetLocalizedString(id);
                case StringId.ExpressionEditorConstants: return base.GetLocalizedString(id);
                case StringId.DialogOKButtonText: return "确定";
                case StringId.ImagePopupCopy: return "复制(&C)";
                case StringId.ImagePopupCut: return "剪切(&T)";
                case StringId.ImagePopupDelete: return "删除(&D)";
                case StringId.ImagePopupLoad: return "加载(&L)";
                case StringId.ImagePopupPaste: return "粘贴(&P)";
                case StringId.ImagePopupSave: return "保存(&S)";
                case StringId.ImagePopupInvalidFileFormat: return "错误图片格式";
                case StringId.ImagePopupOpenErrorText: return "打开错误";
                // Open-dialog filter made of description|pattern pairs separated by |, six pairs
                // here (bitmap, GIF, JPEG, ICO, all images, all files); an odd number of segments
                // would break the filter, so any edit must keep descriptions and patterns paired.
                case StringId.ImagePopupFilterForAll: return "位图文件(*.bmp)|*.bmp|GIF动画 (*.gif)|*.gif|JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg|ICO(*.ico)|*.ico|所有图片文件|*.bmp;*.gif;*.jpeg;*.jpg;*.ico|所有文件(*.*)|*.*";
                case StringId.ImagePopupTitle: return "打开";
                // Save-dialog filter with three description|pattern pairs, so saving offers only
                // bitmap, GIF and JPEG.
                case StringId.ImagePopupFilter: return "位图文件(*.bmp)|*.bmp|GIF动画(*.gif)|*.gif|JPEG(*.jpg)|*.jpg";
                case StringId.ImagePopupTitleSave: return "保存为";
                case StringId.PgeImageCloseCore3: return "关闭";
                case StringId.PgeImageSkip: return "下一页";
                case StringId.PgeImagePageBack: return "上一页";
                // Dialog button captions each carry their own mnemonic letter; letters must stay
                // distinct within one dialog for Alt shortcuts to pick a single button.
                case StringId.DialogSeverAbort: return "中断(&A)";
                case StringId.DialogSeverCancel: return "取消(&C)";
                case StringId.DialogSeverIgnore: return "忽略(&I)";
                case StringId.DialogSeverNo: return "否(&N)";
                case StringId.MaskBoxValidateOK: return "确定(&O)";
                case StringId.DialogSeverRetry: return "重试(&R)";
                case StringId.DialogSeverYes: return "是(&Y)";
                case StringId.CalendarNoneButtonText: return "(空)";
                case StringId.PictureEditNoneButtonText: return "(图片)";
                case StringId.EditInvalidValue: return "无效的值";
                case StringId.CheckEditNullData: return "[无数据]";
                case StringId.ColorEditInvalidDateType: return "无效的数据类型";
                // Text explains three choices (是, 否, 取消) for an incomplete masked value; keep
                // those words matching the dialog's Yes/No/Cancel buttons if either side is
                // edited.
                case StringId.MaskBoxListWarning: return "输入数值不完整. 是否须要修改? 是 - 回到编辑模式以修改数值. 否 - 保持原来数值. 取消 - 回复原来数值. ";
                // Navigator captions for tree-list item attributes; several reuse the same words
                // as the page-navigation entries above.
                case StringId.XtraTreeListUtilShowItemAttributeLocAddNew: return "添加";
                case StringId.XtraTreeListUtilShowItemAttributeLocCancelEdit: return "取消编辑";
                case StringId.XtraTreeListUtilShowItemAttributeLocEdit: return "编辑";
                case StringId.XtraTreeListUtilShowItemAttributeLocEndEdit: return "结束编辑";
                case StringId.XtraTreeListUtilShowItemAttributeLocFirst: return "第一条";
                case StringId.XtraTreeListUtilShowItemAttributeLocLast: return "最后一条";
                case StringId.XtraTreeListUtilShowItemAttributeLocNextItem: return "下一条";
                case StringId.XtraTreeListUtilShowItemAttributeLocNextPage: return "下一页";
                case StringId.XtraTreeListUtilShowItemAttributeLocPrevItem: return "上一条";
                case StringId.XtraTreeListUtilShowItemAttributeLocPrevPage: return "上一页";
                case StringId.XtraTreeListUtilShowItemAttributeLocRemove: return "删除";
                // Contains two composite-format placeholders, so the caller supplies two values;
                // formatted with 3 and 10 it reads 记录3/10, and removing a placeholder would drop
                // one of them from the output.
                case StringId.XtraTreeListUtilShowItemAttributeLocDetailCaption: return "记录{0}/{1}";
                case StringId.SpinEditDefaultNullValueString: return "";
                case StringId.ColorPickEditCustom: return "无效的数组长度.";
                // Any id not listed above, including ids added to StringId later, falls through
                // here and gets the library's default string instead of Chinese.
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
