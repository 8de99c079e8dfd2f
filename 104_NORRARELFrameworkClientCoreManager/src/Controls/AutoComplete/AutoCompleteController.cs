/*
 * Drives autocomplete for one text box. It listens to the box's TextChanged, KeyDown and Leave
 * events and asks the trigger collection what each change or key means. It then fetches rows from
 * AutoCompleteGetData and shows them in a borderless grid window under the box. Choosing a row, by
 * key or by click, closes the window and passes the row to the callback given by the owning
 * control. Showing and selecting share the items field, so the highlighted index always refers to
 * the last loaded list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 自动完成的共用逻辑：按触发器取数、弹出列表、选中项
    /// （AutoCompleteTextBox 与 AutoCompleteRichTextBox 共用）
    /// </summary>
    internal class AutoCompleteController
    {
        private readonly TextBoxBase owner;

        private readonly Action<object> itemSelected;

        private AutoCompletePopup popup;

        /// <summary>
        /// Starts empty, so ItemCount is 0 before anything is loaded.
        /// </summary>
        private IList items = new object[0];

        /// <summary>
        /// True while the selection callback runs, so text the callback writes does not fire the
        /// triggers again.
        /// </summary>
        private bool selecting;

        /// <summary>
        /// Set by any text change and cleared after a selection. Leave uses it with NoSelectClear
        /// to clear typed text that was never matched to an item.
        /// </summary>
        private bool textChangedSinceSelect;

        public AutoCompleteController(TextBoxBase owner, Action<object> itemSelected)
        {
            this.owner = owner;
            this.itemSelected = itemSelected;
            TriggersEnabled = true;
            PopupWidth = 300;
            PopupSelectionBackColor = SystemColors.Highlight;
            PopupSelectionForeColor = SystemColors.HighlightText;
            owner.TextChanged += Owner_TextChanged;
            owner.KeyDown += Owner_KeyDown;
            owner.Leave += Owner_Leave;
            // The popup is a separate top-level form, so it is disposed together with the box that
            // created it.
            owner.Disposed += (s, e) => { if (popup != null) popup.Dispose(); };
        }

        public IAutoCompleteGetData AutoCompleteGetData { get; set; }

        public ColumnEntryCollection Columns { get; set; }

        public AutoCompleteTriggerCollection Triggers { get; set; }

        public bool TriggersEnabled { get; set; }

        public bool NoSelectClear { get; set; }

        public int PopupWidth { get; set; }

        public Point PopupOffset { get; set; }

        public Color PopupSelectionBackColor { get; set; }

        public Color PopupSelectionForeColor { get; set; }

        /// <summary>
        /// 当前列表的项数
        /// </summary>
        public int ItemCount { get { return items.Count; } }

        public bool IsListVisible { get { return popup != null && popup.Visible; } }

        /// <summary>
        /// 按当前文本取数并弹出列表
        /// </summary>
        public void ShowList()
        {
            items = LoadItems(owner.Text);
            // An empty result hides any open list. A hidden box, or one without a handle, cannot
            // be placed on screen with PointToScreen.
            if (items.Count == 0 || !owner.Visible || !owner.IsHandleCreated)
            {
                CloseList();
                return;
            }
            if (popup == null)
            {
                popup = new AutoCompletePopup();
                // A click selects the row and then gives focus back to the box, so typing can
                // continue.
                popup.ItemClicked += () => { SelectCurrentItem(); owner.Focus(); };
            }
            popup.Bind(items, Columns, PopupSelectionBackColor, PopupSelectionForeColor);
            // The list sits just below the box's bottom edge, shifted by PopupOffset. A PopupWidth
            // of 0 or less makes it as wide as the box.
            Point location = owner.PointToScreen(new Point(PopupOffset.X, owner.Height + PopupOffset.Y));
            bool typing = owner.Focused;
            // Captured before ShowAt so the caret can be put back if showing the window takes
            // focus.
            int start = owner.SelectionStart, length = owner.SelectionLength;
            popup.ShowAt(owner, location, PopupWidth > 0 ? PopupWidth : owner.Width);
            // Mono 不理会 ShowWithoutActivation，弹出的列表会拿走焦点：还给输入框，光标不变，可接着输入
            if (typing && !owner.Focused)
            {
                owner.Focus();
                owner.Select(start, length);
            }
        }

        public void CloseList()
        {
            if (popup != null && popup.Visible)
                popup.Hide();
        }

        /// <summary>
        /// 选中当前项（列表中高亮的一项，未弹出时为按当前文本取到的第一项）
        /// </summary>
        public void SelectCurrentItem()
        {
            // With the list hidden, the items are reloaded and the first one is taken. For
            // example, text "ab" returning three rows selects the first of them, and no rows means
            // nothing is selected.
            if (!IsListVisible)
                items = LoadItems(owner.Text);
            int index = IsListVisible ? popup.CurrentIndex : 0;
            // The list is closed before the callback, so a handler that changes focus or text does
            // not act on a list that is still open.
            CloseList();
            if (index < 0 || index >= items.Count)
                return;
            object item = items[index];
            SelectItem = item;
            selecting = true;
            try
            {
                itemSelected(item);
            }
            finally
            {
                // Reset in finally, so an exception in the handler cannot leave the triggers
                // suppressed.
                selecting = false;
                textChangedSinceSelect = false;
            }
        }

        public object SelectItem { get; set; }

        /// <summary>
        /// 键盘是否由自动完成处理（对话框的回车、Esc 键不再生效）
        /// </summary>
        public bool WantsKey(Keys keyData)
        {
            // Only answers whether the key is wanted, for IsInputKey. The actual move or action
            // happens later in Owner_KeyDown.
            if (IsListVisible && (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.PageUp || keyData == Keys.PageDown))
                return true;
            // Close and AutoComplete triggers claim the key only while the list is open; otherwise
            // keys such as Enter or Esc still reach the dialog.
            return TriggersEnabled && Triggers != null && Act(Triggers.OnCommandKey(keyData), true);
        }

        private IList LoadItems(string text)
        {
            if (AutoCompleteGetData == null)
                return new object[0];
            // Empty text calls the parameterless overload rather than passing an empty filter.
            object data = string.IsNullOrEmpty(text) ? AutoCompleteGetData.GetDataSource() : AutoCompleteGetData.GetDataSource(text);
            IListSource listSource = data as IListSource;
            // A DataTable-like source yields its bound list, so rows arrive as that list's items,
            // such as DataRowView.
            if (listSource != null)
                return listSource.GetList();
            if (data is IList)
                return (IList)data;
            // Other sequences are copied into a list. A string is excluded because it would
            // otherwise become a list of its characters. Any other value gives no items.
            if (data is IEnumerable && !(data is string))
                return ((IEnumerable)data).Cast<object>().ToList();
            return new object[0];
        }

        /// <summary>
        /// 执行触发器的动作；dryRun 时只判断是否会有动作
        /// </summary>
        private bool Act(TriggerState state, bool dryRun)
        {
            switch (state)
            {
                case TriggerState.Popup:
                    if (!dryRun) ShowList();
                    return true;
                case TriggerState.Close:
                    // Returns false when nothing is open, so the key or text is left for normal
                    // handling.
                    if (!IsListVisible) return false;
                    if (!dryRun) CloseList();
                    return true;
                case TriggerState.AutoComplete:
                    if (!IsListVisible) return false;
                    if (!dryRun) SelectCurrentItem();
                    return true;
            }
            return false;
        }

        private void Owner_TextChanged(object sender, EventArgs e)
        {
            if (selecting)
                return;
            textChangedSinceSelect = true;
            // 只有用户在框里输入（框有焦点）时才按触发器弹出；界面代码给不在焦点的框赋值不弹出列表
            if (TriggersEnabled && Triggers != null && owner.Focused)
                Act(Triggers.OnTextChanged(owner.Text), false);
        }

        private void Owner_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow and page keys move the highlight first; all other keys fall through to the
            // triggers.
            if (IsListVisible && popup.MoveSelection(e.KeyCode))
            {
                // SuppressKeyPress keeps the key from also reaching the box, so Up does not move
                // the caret while the user navigates the list.
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            if (TriggersEnabled && Triggers != null && Act(Triggers.OnCommandKey(e.KeyData), false))
                e.Handled = e.SuppressKeyPress = true;
        }

        private void Owner_Leave(object sender, EventArgs e)
        {
            // 焦点进了下拉列表时不关闭
            owner.BeginInvoke(new Action(() =>
            {
                // Runs deferred through BeginInvoke after focus has settled, so this check sees
                // where focus actually went, for example into the popup grid after a click.
                if (owner.Focused || (popup != null && popup.ContainsFocus))
                    return;
                CloseList();
                // Clearing Text raises TextChanged, but the box no longer has focus, so no list
                // opens.
                if (NoSelectClear && textChangedSinceSelect)
                    owner.Text = string.Empty;
            }));
        }
    }

    /// <summary>
    /// 自动完成的下拉列表窗口（不抢焦点）
    /// </summary>
    internal class AutoCompletePopup : Form
    {
        private readonly DataGridView grid;

        public event Action ItemClicked;

        public AutoCompletePopup()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                AutoGenerateColumns = false
            };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && ItemClicked != null) ItemClicked(); };
            Controls.Add(grid);
        }

        /// <summary>
        /// Lets the window appear without taking activation from the form being typed in.
        /// </summary>
        protected override bool ShowWithoutActivation { get { return true; } }

        /// <summary>
        /// Falls back to 0 when the grid has no current row, which matches the first-item choice
        /// used when the list is hidden.
        /// </summary>
        public int CurrentIndex { get { return grid.CurrentRow == null ? 0 : grid.CurrentRow.Index; } }

        public void Bind(IList items, ColumnEntryCollection columns, Color selectionBackColor, Color selectionForeColor)
        {
            // The data source and columns are cleared first so that columns from a previous
            // binding do not remain.
            grid.DataSource = null;
            grid.Columns.Clear();
            grid.DefaultCellStyle.SelectionBackColor = selectionBackColor;
            grid.DefaultCellStyle.SelectionForeColor = selectionForeColor;
            if (columns != null && columns.Count > 0)
            {
                grid.AutoGenerateColumns = false;
                // Entries with a negative VisibleIndex sort last and keep their added order,
                // because OrderBy is stable. For example, A(-1), B(2), C(0) display as C, B, A.
                foreach (ColumnEntry entry in columns.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                {
                    var column = new DataGridViewTextBoxColumn { DataPropertyName = entry.FieldName, HeaderText = entry.Caption, Name = entry.FieldName };
                    if (entry.Width > 0) column.Width = entry.Width;
                    column.DefaultCellStyle.Alignment = entry.Alignment == HorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight
                        : entry.Alignment == HorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                    grid.Columns.Add(column);
                }
            }
            else
            {
                // With no column entries, the grid builds columns from the items' properties.
                grid.AutoGenerateColumns = true;
            }
            grid.DataSource = items;
        }

        public void ShowAt(Control owner, Point screenLocation, int width)
        {
            // The height fits between 1 and 10 rows. For example, 25 items still give a 10-row
            // window, and 0 items give one empty row.
            int rows = Math.Min(Math.Max(grid.Rows.Count, 1), 10);
            Bounds = new Rectangle(screenLocation, new Size(width, grid.ColumnHeadersHeight + rows * grid.RowTemplate.Height + 4));
            if (!Visible)
                Show(owner.FindForm());
            // The current cell must be a visible cell, so the first visible cell in row 0 is
            // chosen to highlight the top row.
            if (grid.Rows.Count > 0)
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
        }

        /// <summary>
        /// 上下键、翻页键移动当前行
        /// </summary>
        public bool MoveSelection(Keys key)
        {
            int count = grid.Rows.Count;
            if (count == 0)
                return false;
            int index = CurrentIndex;
            switch (key)
            {
                case Keys.Up: index--; break;
                case Keys.Down: index++; break;
                case Keys.PageUp: index -= 10; break;
                case Keys.PageDown: index += 10; break;
                // Other keys return false, so Owner_KeyDown passes them on to the triggers.
                default: return false;
            }
            // Clamped to the list. For example, 15 rows at index 12 with PageDown gives 22, which
            // is stored as 14.
            index = Math.Max(0, Math.Min(count - 1, index));
            grid.CurrentCell = grid.Rows[index].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            return true;
        }
    }
}
