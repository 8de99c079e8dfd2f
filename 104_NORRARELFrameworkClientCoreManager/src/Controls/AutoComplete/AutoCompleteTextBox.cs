/*
 * Single-line autocomplete box built on a DevExpress ButtonEdit. It hands all autocomplete work to
 * an AutoCompleteController created on itself and exposes that controller's settings as
 * properties. Typing and command keys go through the controller's triggers, which load rows from
 * AutoCompleteGetData and show the popup. A chosen row sets SelectValue from the first column and
 * raises ItemSelected. AutoCompleteItem reads that first-column value by property name, so rows
 * can be DataRowView objects or plain entities.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 自动完成文本框：按触发器从 AutoCompleteGetData 取数，弹出多列列表，选中后触发 ItemSelected
    /// </summary>
    public class AutoCompleteTextBox : ButtonEdit
    {
        /// <summary>
        /// 列表的样式（都是按 Columns 显示的多列列表，各处用了不同的名字）
        /// </summary>
        public enum ListStyleMode
        {
            /// <summary>
            /// Every name is an alias of MultiColumn, so whichever name designer code holds maps to
            /// the one value, and all of them compare equal.
            /// </summary>
            MultiColumn,
            Grid = MultiColumn,
            Both = MultiColumn,
            UseColumnEntries = MultiColumn,
            Popup = MultiColumn,
            FilterColumns = MultiColumn,
            Tabular = MultiColumn,
            Table = MultiColumn,
            StyleList = MultiColumn,
            DropDownList = MultiColumn,
            CascadeTable = MultiColumn,
            Tow = MultiColumn
        }

        private readonly AutoCompleteController controller;

        public AutoCompleteTextBox()
        {
            // Created once per box; the controller subscribes to this box's events itself.
            controller = new AutoCompleteController(this, OnItemSelected);
        }

        /// <summary>
        /// 选中一项时触发，参数为列表中的项（DataRowView 或实体）
        /// </summary>
        public event Action<object> ItemSelected;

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

        /// <summary>
        /// 离开时未选中任何项则清空文本
        /// </summary>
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

        /// <summary>
        /// 最近选中的项
        /// </summary>
        [Browsable(false)]
        public object SelectItem
        {
            get { return controller.SelectItem; }
            set { controller.SelectItem = value; }
        }

        /// <summary>
        /// 最近选中的项的第一列的值
        /// </summary>
        [Browsable(false)]
        public object SelectValue { get; set; }

        /// <summary>
        /// 进入时全选文本
        /// </summary>
        public new bool SelectAll { get; set; }

        /// <summary>
        /// 按当前文本取数并弹出列表
        /// </summary>
        public void ShowList()
        {
            // Reloads from the current text every time, even when the list is already open.
            controller.ShowList();
        }

        /// <summary>
        /// 选中当前项
        /// </summary>
        public void SelectCurrentItem()
        {
            // When the list is closed, this loads from the current text and takes the first row,
            // so code can accept the best match without showing the list.
            controller.SelectCurrentItem();
        }

        /// <summary>
        /// Tag 的字符串值，空时为 null
        /// </summary>
        public string ConvertTagToString()
        {
            // Example: a Tag of " 12 " gives "12", while null, "" or only spaces give null.
            string value = Tag == null ? null : Tag.ToString().Trim();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Lets the controller claim arrow and trigger keys, so they arrive in KeyDown rather
            // than moving focus or closing the dialog.
            return controller.WantsKey(keyData) || base.IsInputKey(keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Queued with BeginInvoke so it runs after entering completes. base.SelectAll is the
            // inherited method that the bool property hides.
            if (SelectAll)
                BeginInvoke(new Action(() => base.SelectAll()));
        }

        private void OnItemSelected(object item)
        {
            // Set before the event is raised, so handlers see the new value.
            SelectValue = AutoCompleteItem.FirstColumnValue(item, Columns);
            if (ItemSelected != null)
                ItemSelected(item);
        }
    }

    /// <summary>
    /// 读列表项的字段值
    /// </summary>
    internal static class AutoCompleteItem
    {
        public static object FirstColumnValue(object item, ColumnEntryCollection columns)
        {
            // Only the first column entry is used, whatever its VisibleIndex.
            if (item == null || columns == null || columns.Count == 0)
                return null;
            // TypeDescriptor exposes DataRowView columns as properties, as well as ordinary entity
            // properties. The name match ignores case, and a missing field gives null.
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(columns[0].FieldName, true);
            return property == null ? null : property.GetValue(item);
        }
    }
}
