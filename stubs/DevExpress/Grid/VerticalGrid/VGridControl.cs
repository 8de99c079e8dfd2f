// Stand-in for DevExpress written for this project (not the vendor's code): a vertical grid — category captions and editor rows, one under the other,
// each editor row showing its RowEdit editor (a real editor control whose events reach the code's handlers).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal BaseRow Row;
        private object value;

        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();

        /// <summary>The row's value (what its editor shows and the user enters).</summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; if (Row != null) Row.OnValueChanged(); }
        }
    }

    /// <summary>A row of a vertical grid; rows may hold child rows.</summary>
    public abstract class BaseRow
    {
        protected BaseRow()
        {
            Properties = new RowProperties { Row = this };
            ChildRows = new VGridRows(null);
            ChildRows.ParentRow = this;
            Visible = true;
            Expanded = true;
        }

        public RowProperties Properties { get; private set; }
        public VGridRows ChildRows { get; private set; }
        public string Name { get; set; } = "";
        public int Height { get; set; } = -1;
        public bool Visible { get; set; }
        public bool Expanded { get; set; }
        public object Tag { get; set; }
        public BaseRow ParentRow { get; internal set; }
        public bool HasChildren { get { return ChildRows.Count > 0; } }

        internal VGridControl Grid
        {
            get
            {
                for (BaseRow r = this; r != null; r = r.ParentRow)
                    if (r.Owner != null) return r.Owner;
                return null;
            }
        }

        internal VGridControl Owner { get; set; }

        internal virtual void OnValueChanged() { var g = Grid; if (g != null) g.OnRowValueChanged(this); }
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }
    }

    /// <summary>The rows of a vertical grid (or a row's child rows).</summary>
    public class VGridRows : Collection<BaseRow>
    {
        private readonly VGridControl grid;

        internal VGridRows(VGridControl grid) { this.grid = grid; }

        internal BaseRow ParentRow { get; set; }

        private int adding;

        /// <summary>Adds the rows and lays the grid out once.</summary>
        public void AddRange(BaseRow[] rows)
        {
            adding++;
            try { foreach (var r in rows) Add(r); }
            finally { adding--; }
            Changed();
        }

        public BaseRow this[string name] { get { return this.FirstOrDefault(r => r.Name == name); } }

        protected override void InsertItem(int index, BaseRow item)
        {
            if (item == null) return;
            base.InsertItem(index, item);
            item.ParentRow = ParentRow;
            item.Owner = grid;
            Changed();
        }

        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { foreach (var r in this) r.Owner = null; base.ClearItems(); Changed(); }

        private void Changed()
        {
            if (adding > 0) return;
            var g = grid;
            for (var r = ParentRow; g == null && r != null; r = r.ParentRow) g = r.Owner;
            if (g != null) g.LayoutRows();
        }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    [ToolboxItem(true)]
    public class VGridControl : UserControl, ISupportInitialize
    {
        private const int LineHeight = 22;
        private int initCount;
        private int updating;
        private int recordWidth = 100;

        public VGridControl()
        {
            Rows = new VGridRows(this);
            RepositoryItems = new RepositoryItemCollection();
            AutoScroll = true;
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            RowHeaderWidth = 100;
        }

        public VGridRows Rows { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public int RowHeaderWidth { get; set; }

        /// <summary>Width of the value column.</summary>
        public int RecordWidth
        {
            get { return recordWidth; }
            set { recordWidth = value; LayoutRows(); }
        }

        /// <summary>
        /// Handlers of this event get EventArgs.Empty in this stub, which carries no row or value.
        /// In DevExpress, VGridControl.CellValueChanged passes a CellValueChangedEventArgs that
        /// names the row and holds the new value.
        /// </summary>
        public event EventHandler CellValueChanged;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) LayoutRows(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        internal void OnRowValueChanged(BaseRow row)
        {
            if (updating > 0) return;
            foreach (Control c in Controls)
                if (c.Tag == row && c is BaseEdit) { updating++; try { ((BaseEdit)c).EditValue = row.Properties.Value; } finally { updating--; } }
            CellValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Places a caption for each category and a caption plus editor for each editor row, top to bottom.</summary>
        internal void LayoutRows()
        {
            if (initCount > 0) return;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) { Controls.Remove(c); c.Dispose(); }
            int y = 0;
            foreach (var row in Rows) y = PlaceRow(row, y, 0);
            ResumeLayout(true);
        }

        /// <summary>
        /// Every visible editor row gets its own live editor control here, and each rebuild
        /// disposes all of them and creates new ones. DevExpress instead paints the cells and opens
        /// a single in-place editor for the focused cell.
        /// </summary>
        private int PlaceRow(BaseRow row, int y, int indent)
        {
            if (!row.Visible) return y;
            int h = row.Height > 0 ? row.Height : LineHeight;
            if (row is CategoryRow)
            {
                Controls.Add(new Label
                {
                    Text = row.Properties.Caption, Tag = row, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.Control,
                    TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(indent, y, Math.Max(RowHeaderWidth + recordWidth, ClientSize.Width) - indent, h)
                });
                y += h;
            }
            else
            {
                int x = indent;
                if (!string.IsNullOrEmpty(row.Properties.Caption))
                {
                    Controls.Add(new Label { Text = row.Properties.Caption, Tag = row, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(x, y, RowHeaderWidth, h) });
                    x += RowHeaderWidth;
                }
                // In this stub, a row without RowEdit always gets a text editor, whatever its
                // value type. DevExpress picks a default editor that matches the row's data type,
                // such as a check box for bool.
                var item = row.Properties.RowEdit ?? new RepositoryItemTextEdit();
                var editor = item.CreateEditor();
                var ctl = (Control)editor;
                ctl.Tag = row;
                ctl.Bounds = new Rectangle(x + 2, y + 1, Math.Max(20, recordWidth - 4), h - 2);
                editor.EditValue = row.Properties.Value;
                if (row.Properties.ReadOnly) editor.ReadOnly = true;
                editor.EditValueChanged += (s, e) =>
                {
                    if (updating > 0) return;
                    updating++;
                    try { row.Properties.Value = editor.EditValue; }
                    finally { updating--; }
                    CellValueChanged?.Invoke(this, EventArgs.Empty);
                };
                Controls.Add(ctl);
                y += h;
            }
            if (row.Expanded) foreach (var child in row.ChildRows) y = PlaceRow(child, y, indent + (row is CategoryRow ? 12 : 0));
            return y;
        }
    }
}
