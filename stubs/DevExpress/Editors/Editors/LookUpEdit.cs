// Stand-in for DevExpress XtraEditors (not the vendor's code): LookUpEdit and ComboBoxEdit on a WinForms ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>Common part of the ComboBox-based editors: Properties, EditValue, NullText shown while nothing is chosen.</summary>
    public abstract class ComboBoxEditorBase : ComboBox, BaseEdit
    {
        private readonly RepositoryItem properties;
        private readonly Label nullTextLabel;
        private object editValue;
        private int updating;
        private string errorText = "", toolTip;
        private ToolTipController toolTipController;
        private IStyleController styleController;
        private SuperToolTip superTip;

        protected ComboBoxEditorBase()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            nullTextLabel = new Label { ForeColor = SystemColors.GrayText, BackColor = Color.Transparent, Visible = false, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            nullTextLabel.Click += (s, e) => { Focus(); if (!ReadOnly) DroppedDown = true; };
            Controls.Add(nullTextLabel);
        }

        protected abstract RepositoryItem CreateRepositoryItem();

        /// <summary>Index of the chosen item (-1 for none); an index outside the items chooses none, as ItemIndex does.</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            // An index below -1 or at or past Items.Count selects nothing here, unlike the
            // WinForms ComboBox, which throws ArgumentOutOfRangeException for such an index; with
            // three items, 5 and -7 both give -1.
            set { base.SelectedIndex = value < -1 || value >= Items.Count ? -1 : value; }
        }
        protected RepositoryItem PropertiesBase { get { return properties; } }

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                // No EditValueChanging is raised before the new value is stored, so a handler
                // cannot cancel the change, unlike DevExpress BaseEdit, which raises
                // EditValueChanging first and skips the change when a handler sets Cancel.
                if (Equals(editValue, value)) return;
                editValue = value;
                SyncSelection();
                OnEditValueChanged();
            }
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get { return errorText; } set { errorText = value ?? ""; EditorHelper.SetError(this, errorText); } }
        public IStyleController StyleController { get { return styleController; } set { styleController = value; OnPropertiesChanged(); } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; if (value != null) ToolTip = value.ToString(); } }

        public virtual BaseControlViewInfo GetViewInfo()
        {
            var vi = new ButtonEditViewInfo(properties) { OwnerControl = this, Bounds = ClientRectangle };
            vi.SetValue(editValue);
            return vi;
        }

        /// <summary>Index of the list item that stands for a value (-1 for none).</summary>
        protected abstract int IndexOfValue(object value);
        /// <summary>Value the list item at an index stands for.</summary>
        protected abstract object ValueAt(int index);

        protected bool IsUpdating { get { return updating > 0; } }

        /// <summary>Puts new entries in the list without touching EditValue, then selects the entry of EditValue.</summary>
        protected void ReplaceItems(IEnumerable items)
        {
            updating++;
            BeginUpdate();
            try
            {
                Items.Clear();
                foreach (object o in items) Items.Add(o ?? "");
            }
            finally { EndUpdate(); updating--; }
            SyncSelection();
        }

        private bool textChangedRaised;

        protected override void OnTextChanged(EventArgs e)
        {
            textChangedRaised = true;
            base.OnTextChanged(e);
        }

        /// <summary>Selects the list item of EditValue; a changed text raises TextChanged (Mono's ComboBox doesn't on a code change).</summary>
        protected void SyncSelection()
        {
            string before = Text;
            textChangedRaised = false;
            updating++;
            try
            {
                int i = editValue == null || editValue is DBNull ? -1 : IndexOfValue(editValue);
                if (i >= Items.Count) i = -1;
                if (SelectedIndex != i) SelectedIndex = i;
                if (i < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue);
            }
            finally { updating--; }
            if (!textChangedRaised && Text != before) OnTextChanged(EventArgs.Empty);
            UpdateNullText();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (updating == 0 && properties != null)
            {
                if (ReadOnly) { SyncSelection(); return; }
                object value = SelectedIndex < 0 ? null : ValueAt(SelectedIndex);
                if (!Equals(value, editValue))
                {
                    editValue = value;
                    base.OnSelectedIndexChanged(e);
                    UpdateNullText();
                    OnEditValueChanged();
                    return;
                }
            }
            base.OnSelectedIndexChanged(e);
            UpdateNullText();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (ReadOnly) BeginInvoke(new Action(() => DroppedDown = false));
        }

        private string searchPrefix = "";
        private DateTime lastKey;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly) { e.Handled = true; return; }
            base.OnKeyPress(e);
            if (e.Handled || DropDownStyle != ComboBoxStyle.DropDownList || char.IsControl(e.KeyChar)) return;
            // Typing picks the first item that starts with the letters typed in the last second.
            if ((DateTime.Now - lastKey).TotalMilliseconds > 1000) searchPrefix = "";
            lastKey = DateTime.Now;
            searchPrefix += e.KeyChar;
            for (int i = 0; i < Items.Count; i++)
                if (GetItemText(Items[i]).StartsWith(searchPrefix, StringComparison.CurrentCultureIgnoreCase)) { SelectedIndex = i; break; }
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) { e.Handled = true; return; }
            base.OnKeyDown(e);
            EditorHelper.EnterMoveNext(this, e, EnterMoveNextControl);
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }

        /// <summary>Typed text (editable style): pick the item with that text, else keep the text as the value when free text is allowed.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList || ReadOnly) return;
            int i = FindStringExact(Text);
            if (i >= 0) { if (i != SelectedIndex) SelectedIndex = i; }
            else if (Text.Length == 0) EditValue = null;
            else OnTextNotInList(Text);
        }

        /// <summary>What typed text that matches no item does; by default the selection is shown again.</summary>
        protected virtual void OnTextNotInList(string text) { SyncSelection(); }

        protected virtual void OnPropertiesChanged()
        {
            if (properties.IsLoading) return;
            EditorHelper.ApplyStyle(this, properties, styleController);
            var b = properties as RepositoryItemButtonEdit;
            ComboBoxStyle style = b != null && b.TextEditStyle != TextEditStyles.Standard ? ComboBoxStyle.DropDownList : AllowsTyping ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (DropDownStyle != style) { DropDownStyle = style; SyncSelection(); }
            UpdateNullText();
        }

        /// <summary>True when the editor's text can be typed into (TextEditStyle Standard).</summary>
        protected virtual bool AllowsTyping { get { return false; } }

        protected virtual string NullText { get { var t = properties as RepositoryItemTextEdit; return t == null ? "" : t.NullText; } }

        protected void UpdateNullText()
        {
            if (nullTextLabel == null) return;
            string nt = NullText;
            // The NullText hint shows only in the list-only style and without regard to focus,
            // unlike DevExpress, which shows NullText for a null or DBNull EditValue in any text
            // style while the editor is not focused.
            bool show = SelectedIndex < 0 && !string.IsNullOrEmpty(nt) && string.IsNullOrEmpty(Text) && DropDownStyle == ComboBoxStyle.DropDownList;
            nullTextLabel.Text = nt;
            nullTextLabel.Font = Font;
            nullTextLabel.Bounds = new Rectangle(2, 2, Math.Max(0, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4), Math.Max(0, ClientSize.Height - 4));
            nullTextLabel.Visible = show;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); UpdateNullText(); }

        public void RefreshEditValue() { SyncSelection(); }
    }

    /// <summary>List item shown for a data-source row.</summary>
    internal sealed class LookUpListItem
    {
        public LookUpListItem(string text) { Text = text; }
        public string Text { get; private set; }
        public override string ToString() { return Text; }
    }

    /// <summary>Picks a row of Properties.DataSource; EditValue is the row's ValueMember field, the text its DisplayMember field.</summary>
    public class LookUpEditBase : ComboBoxEditorBase
    {
        private IBindingList boundList;

        public LookUpEditBase()
        {
            Properties.DataSourceChanged += (s, e) => RefreshItems();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)PropertiesBase; } }

        /// <summary>Index of the chosen row in the data source (-1 for none); setting it chooses that row.</summary>
        [Browsable(false)]
        public int ItemIndex
        {
            get { return EditValue == null ? -1 : Properties.GetDataSourceRowIndex(Properties.KeyField, EditValue); }
            set { EditValue = value < 0 || value >= Properties.RowCount ? null : Properties.GetKeyValue(value); }
        }

        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByIndex(ItemIndex); }

        protected override int IndexOfValue(object value) { return Properties.GetDataSourceRowIndex(Properties.KeyField, value); }
        protected override object ValueAt(int index) { return Properties.GetKeyValue(index); }
        protected override bool AllowsTyping { get { return Properties.TextEditStyle == TextEditStyles.Standard && Properties.SearchMode != SearchMode.OnlyInPopup; } }

        /// <summary>Text shown for a row: the DisplayMember field (else the first visible column) in the display format.</summary>
        protected virtual string GetRowText(object row)
        {
            string field = Properties.DisplayField;
            var l = Properties as RepositoryItemLookUpEdit;
            if (field.Length == 0 && l != null) foreach (var c in l.Columns) if (c.Visible) { field = c.FieldName; break; }
            return Properties.FormatDisplay(RepositoryItemLookUpEditBase.GetFieldValue(row, field));
        }

        /// <summary>Re-reads the rows of the data source into the list.</summary>
        protected void RefreshItems()
        {
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            IList rows = Properties.GetRows();
            boundList = rows as IBindingList;
            if (boundList != null) boundList.ListChanged += BoundListChanged;
            var items = new List<object>();
            foreach (object row in rows) items.Add(new LookUpListItem(GetRowText(row)));
            ReplaceItems(items);
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
            {
                if (InvokeRequired) BeginInvoke(new Action(RefreshItems)); else RefreshItems();
            }
        }

        protected override void OnTextNotInList(string text)
        {
            object key = Properties.GetKeyValueByDisplayText(text);
            if (key != null) EditValue = key; else SyncSelection();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!Properties.IsLoading) DropDownHeight = Math.Max(1, DropDownRowCount) * Math.Max(ItemHeight, Font.Height + 2) + 2;
        }

        private int DropDownRowCount { get { var l = Properties as RepositoryItemLookUpEdit; return l == null ? 7 : l.DropDownRows; } }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    /// <summary>A combo box over Properties.Items; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : ComboBoxEditorBase
    {
        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => RefreshItems();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)PropertiesBase; } }

        protected override bool AllowsTyping { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }
        protected override int IndexOfValue(object value) { return Properties.Items.IndexOf(value) >= 0 ? Properties.Items.IndexOf(value) : FindStringExact(Convert.ToString(value)); }
        protected override object ValueAt(int index) { return Properties.Items[index]; }

        protected void RefreshItems() { ReplaceItems(Properties.Items); }

        /// <summary>Free text becomes the value.</summary>
        protected override void OnTextNotInList(string text) { EditValue = text; }
    }

    /// <summary>
    /// Items are listed by their Description alone, and ImageIndex draws no image here, unlike
    /// DevExpress ImageComboBoxEdit, which shows each item's image from the editor's image list.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEditorBase
    {
        public ImageComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => ReplaceItems(Properties.Items);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)PropertiesBase; } }

        /// <summary>Value of the chosen item.</summary>
        public object Value { get { return EditValue; } set { EditValue = value; } }

        protected override int IndexOfValue(object value)
        {
            var item = Properties.Items.GetItem(value);
            return item == null ? -1 : Properties.Items.IndexOf(item);
        }

        protected override object ValueAt(int index)
        {
            var item = Properties.Items[index] as ImageComboBoxItem;
            return item != null ? item.Value : Properties.Items[index];
        }
    }
}
