/*
 * Multi-line autocomplete box: a RichTextBox that creates an AutoCompleteController on itself and
 * forwards its list, trigger and popup properties to it. When the controller reports a selected
 * row, the box stores that row's first-column field value in SelectValue and then raises
 * ItemSelected. Key handling is shared with the controller through IsInputKey.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 多行的自动完成文本框
    /// </summary>
    public class AutoCompleteRichTextBox : RichTextBox
    {
        /// <summary>
        /// 列表的样式
        /// </summary>
        public enum ListStyleMode
        {
            MultiColumn
        }

        private readonly AutoCompleteController controller;

        public AutoCompleteRichTextBox()
        {
            // The controller hooks this box's events in its constructor, so it is created here,
            // once per box.
            controller = new AutoCompleteController(this, OnItemSelected);
        }

        public event Action<object> ItemSelected;

        /// <summary>
        /// Hidden from the designer and from its generated code, so it is only set at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAutoCompleteGetData AutoCompleteGetData
        {
            get { return controller.AutoCompleteGetData; }
            set { controller.AutoCompleteGetData = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnEntryCollection Columns
        {
            get { return controller.Columns; }
            set { controller.Columns = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoCompleteTriggerCollection Triggers
        {
            get { return controller.Triggers; }
            set { controller.Triggers = value; }
        }

        public bool TriggersEnabled
        {
            get { return controller.TriggersEnabled; }
            set { controller.TriggersEnabled = value; }
        }

        public ListStyleMode ListMode { get; set; }

        public bool NoSelectClear
        {
            get { return controller.NoSelectClear; }
            set { controller.NoSelectClear = value; }
        }

        public int PopupWidth
        {
            get { return controller.PopupWidth; }
            set { controller.PopupWidth = value; }
        }

        public Point PopupOffset
        {
            get { return controller.PopupOffset; }
            set { controller.PopupOffset = value; }
        }

        public Color PopupSelectionBackColor
        {
            get { return controller.PopupSelectionBackColor; }
            set { controller.PopupSelectionBackColor = value; }
        }

        public Color PopupSelectionForeColor
        {
            get { return controller.PopupSelectionForeColor; }
            set { controller.PopupSelectionForeColor = value; }
        }

        /// <summary>
        /// 最近一次取数得到的项数（设计器写入的值不起作用）
        /// </summary>
        public int ItemCount
        {
            get { return controller.ItemCount; }
            set { }
        }

        [Browsable(false)]
        public object SelectItem
        {
            get { return controller.SelectItem; }
            set { controller.SelectItem = value; }
        }

        [Browsable(false)]
        public object SelectValue { get; set; }

        /// <summary>
        /// 进入时全选文本
        /// </summary>
        public new bool SelectAll { get; set; }

        protected override bool IsInputKey(Keys keyData)
        {
            // Asking the controller first makes arrow keys and trigger keys count as input. They
            // then reach KeyDown instead of being used by the dialog.
            return controller.WantsKey(keyData) || base.IsInputKey(keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Deferred with BeginInvoke so the selection is applied after entering finishes.
            // base.SelectAll is the text method that the bool property of the same name hides.
            if (SelectAll)
                BeginInvoke(new Action(() => base.SelectAll()));
        }

        private void OnItemSelected(object item)
        {
            // SelectValue is set before the event so handlers can read it. It is null when there
            // are no columns or the item has no such field.
            SelectValue = AutoCompleteItem.FirstColumnValue(item, Columns);
            if (ItemSelected != null)
                ItemSelected(item);
        }
    }
}
