// Stand-in for DevExpress XtraEditors.Repository (not the vendor's code): the settings objects behind editors (their Properties) and grid cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }

    /// <summary>Settings of one kind of editor; an editor's Properties, or a grid column's ColumnEdit.</summary>
    [ToolboxItem(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private int initCount;

        public RepositoryItem()
        {
            Appearance = NewAppearance(); AppearanceDisabled = NewAppearance(); AppearanceFocused = NewAppearance(); AppearanceReadOnly = NewAppearance();
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
            AutoHeight = true; AllowFocused = true;
        }

        private AppearanceObject NewAppearance()
        {
            var a = new AppearanceObject();
            a.Changed += (s, e) => OnPropertiesChanged();
            return a;
        }

        /// <summary>Raised when a setting that shows changes, so the owning editor can apply it.</summary>
        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event EventHandler Click;

        /// <summary>The editor these settings belong to (null for a repository/grid item).</summary>
        public Control OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; }
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public bool IsLoading { get { return initCount > 0; } }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnPropertiesChanged(); }

        protected internal virtual void OnPropertiesChanged()
        {
            if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Text shown for a value when not edited (grid cells, lookups).</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.GetDisplayText(editValue);
        }

        /// <summary>Copies the settings of another item of the same kind.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginInit();
            Name = item.Name; Tag = item.Tag; readOnly = item.readOnly; AllowFocused = item.AllowFocused; AutoHeight = item.AutoHeight;
            BorderStyle = item.BorderStyle; Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled);
            AppearanceFocused.Assign(item.AppearanceFocused); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
            EditValueChanged = item.EditValueChanged; Click = item.Click;
            EndInit();
        }

        /// <summary>A new editor of this kind whose Properties copy these settings (used for grid cells).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>Raise the item's events as its editor does (used by grids for in-cell editors).</summary>
        public void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        public void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
    }

    public class RepositoryItemCollection : ChangeNotifyCollection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }

        public RepositoryItem this[string name]
        {
            get { foreach (var i in this) if (i.Name == name) return i; return null; }
        }
    }

    /// <summary>A component holding repository items shared by several grids.</summary>
    public class PersistentRepository : Component
    {
        public PersistentRepository() { Items = new RepositoryItemCollection(); }
        public PersistentRepository(IContainer container) : this() { container?.Add(this); }
        public RepositoryItemCollection Items { get; private set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private CharacterCasing characterCasing;
        private string nullText = "";

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; private set; }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        public override void Assign(RepositoryItem item)
        {
            var t = item as RepositoryItemTextEdit;
            BeginInit();
            base.Assign(item);
            if (t != null)
            {
                maxLength = t.maxLength; passwordChar = t.passwordChar; characterCasing = t.characterCasing; nullText = t.nullText;
                // This stub does not copy NullValuePromptShowForEmptyValue, so a copy keeps its
                // own value. The DevExpress Assign copies it with the other text-edit settings.
                Mask.Assign(t.Mask); NullValuePrompt = t.NullValuePrompt; AllowNullInput = t.AllowNullInput; ValidateOnEnterKey = t.ValidateOnEnterKey;
            }
            EndInit();
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            bool numeric = Mask.MaskType == MaskType.Numeric && !(editValue is string) && !(editValue is DateTime);
            if ((Mask.UseMaskAsDisplayFormat || numeric) && Mask.EditMask.Length > 0 && Mask.MaskType != MaskType.RegEx && editValue is IFormattable)
            {
                try { return ((IFormattable)editValue).ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(editValue);
        }

        public override BaseEdit CreateEditor() { var e = new TextEdit(); e.Properties.Assign(this); return e; }
    }

    /// <summary>
    /// This class has no Assign override, so LinesCount is not copied and the MemoEdit from
    /// CreateEditor keeps its own value. DevExpress copies it.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }

        public override BaseEdit CreateEditor() { var e = new MemoEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (s, e) => OnPropertiesChanged();
            Buttons.Add(Buttons.DefaultButton = new EditorButton());
        }

        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public bool ShowClearButton { get; set; }

        public override void Assign(RepositoryItem item)
        {
            var b = item as RepositoryItemButtonEdit;
            BeginInit();
            base.Assign(item);
            if (b != null)
            {
                textEditStyle = b.textEditStyle; ShowClearButton = b.ShowClearButton;
                Buttons.BeginUpdate(); Buttons.Clear();
                foreach (var btn in b.Buttons)
                    Buttons.Add(new EditorButton(btn.Kind, btn.Caption, btn.Width, btn.Enabled, btn.Visible, btn.IsLeft, btn.ImageLocation, btn.Image, btn.Shortcut, btn.Appearance, btn.ToolTip, btn.Tag, btn.SuperTip, btn.EnableImageTransparency));
                Buttons.EndUpdate();
                ButtonClick = b.ButtonClick;
            }
            EndInit();
        }

        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }

        public override BaseEdit CreateEditor() { var e = new ButtonEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); LinkColor = Color.Blue; }

        public event OpenLinkEventHandler OpenLink;

        public Color LinkColor { get; set; }
        public Image Image { get; set; }
        public string Caption { get; set; }

        public override string GetDisplayText(object editValue)
        {
            return string.IsNullOrEmpty(Caption) ? base.GetDisplayText(editValue) : Caption;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var h = item as RepositoryItemHyperLinkEdit;
            if (h != null) { LinkColor = h.LinkColor; Image = h.Image; Caption = h.Caption; OpenLink = h.OpenLink; }
        }

        public void RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); }

        public override BaseEdit CreateEditor() { var e = new HyperLinkEdit(); e.Properties.Assign(this); return e; }
    }

    /// <summary>Settings shared by editors with a drop-down part.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This stub copies none of PopupSizeable, ShowPopupCloseButton or ShowDropDown in Assign,
        /// so copies and CreateEditor results keep the defaults set here. DevExpress copies them.
        /// </summary>
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }

        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool ShowDropDown { get; set; } = true;
    }

    /// <summary>Lookup settings: which list the value comes from and which fields give the value and the text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public event EventHandler DataSourceChanged;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnDataSourceChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataSourceChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataSourceChanged(); } }
        public bool ImmediatePopup { get; set; }
        public SearchMode SearchMode { get; set; }

        protected virtual void OnDataSourceChanged()
        {
            if (IsLoading) return;
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            OnPropertiesChanged();
        }

        public override void EndInit()
        {
            bool last = IsLoading;
            base.EndInit();
            if (last && !IsLoading) DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The rows of the data source as a list (DataTable → its DataView).</summary>
        public IList GetRows()
        {
            object ds = dataSource;
            var src = ds as IListSource;
            if (src != null) return src.GetList();
            if (ds is IList) return (IList)ds;
            if (ds is IEnumerable && !(ds is string))
            {
                var list = new ArrayList();
                foreach (object o in (IEnumerable)ds) list.Add(o);
                return list;
            }
            return new object[0];
        }

        public int RowCount { get { return GetRows().Count; } }

        /// <summary>Value of a field of a row (DataRowView, DataRow, dictionary or object property).</summary>
        public static object GetFieldValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            var drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            var dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            var dict = row as IDictionary;
            if (dict != null) return dict.Contains(field) ? dict[field] : null;
            var prop = TypeDescriptor.GetProperties(row).Find(field, true);
            return prop == null ? null : prop.GetValue(row);
        }

        public object GetDataSourceRowByIndex(int rowIndex)
        {
            IList rows = GetRows();
            return rowIndex < 0 || rowIndex >= rows.Count ? null : rows[rowIndex];
        }

        /// <summary>Index of the first row whose field equals the value, or -1.</summary>
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (RadioGroupItemCollection.ValueEquals(GetFieldValue(rows[i], fieldName), value)) return i;
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            return GetDataSourceRowByIndex(GetDataSourceRowIndex(KeyField, keyValue));
        }

        public object GetKeyValue(int rowIndex) { return GetFieldValue(GetDataSourceRowByIndex(rowIndex), KeyField); }

        public object GetKeyValueByDisplayText(string displayText)
        {
            int i = GetDataSourceRowIndex(DisplayField, displayText);
            return i < 0 ? null : GetKeyValue(i);
        }

        public string GetDisplayTextByKeyValue(object keyValue)
        {
            int i = GetDataSourceRowIndex(KeyField, keyValue);
            return i < 0 ? NullText : FormatDisplay(GetFieldValue(GetDataSourceRowByIndex(i), DisplayField));
        }

        internal string FormatDisplay(object display)
        {
            if (display == null || display is DBNull) return "";
            return DisplayFormat.IsEmpty ? Convert.ToString(display) : DisplayFormat.GetDisplayText(display);
        }

        /// <summary>Field giving the value (ValueMember, else DisplayMember).</summary>
        protected internal string KeyField { get { return valueMember.Length > 0 ? valueMember : displayMember; } }
        /// <summary>Field giving the text (DisplayMember, else ValueMember).</summary>
        protected internal string DisplayField { get { return displayMember.Length > 0 ? displayMember : valueMember; } }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            return GetDisplayTextByKeyValue(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var l = item as RepositoryItemLookUpEditBase;
            if (l != null)
            {
                dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember;
                ImmediatePopup = l.ImmediatePopup; SearchMode = l.SearchMode;
            }
            EndInit();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            Columns.Changed += (s, e) => OnPropertiesChanged();
        }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public int AutoSearchColumnIndex { get; set; }
        public HeaderClickMode HeaderClickMode { get; set; }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var l = item as RepositoryItemLookUpEdit;
            if (l != null)
            {
                Columns.BeginUpdate(); Columns.Clear();
                // Columns are rebuilt from FieldName, Caption and Visible only, and
                // AutoSearchColumnIndex and HeaderClickMode are not copied. The DevExpress Assign
                // carries over the full column and lookup settings.
                foreach (var c in l.Columns) Columns.Add(new LookUpColumnInfo(c.FieldName, c.Caption) { Visible = c.Visible });
                Columns.EndUpdate();
                DropDownRows = l.DropDownRows;
            }
            EndInit();
        }

        public override BaseEdit CreateEditor() { var e = new LookUpEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; private set; }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var c = item as RepositoryItemComboBox;
            if (c != null) { Items.BeginUpdate(); Items.Clear(); foreach (var o in c.Items) Items.Add(o); Items.EndUpdate(); }
            EndInit();
        }

        public override BaseEdit CreateEditor() { var e = new ComboBoxEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemImageComboBox()
        {
            Items = new ImageComboBoxItemCollection();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ImageComboBoxItemCollection Items { get; private set; }
        public object SmallImages { get; set; }

        public override string GetDisplayText(object editValue)
        {
            var item = Items.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var c = item as RepositoryItemImageComboBox;
            if (c != null) { Items.BeginUpdate(); Items.Clear(); foreach (var o in c.Items) Items.Add(o); Items.EndUpdate(); SmallImages = c.SmallImages; }
            EndInit();
        }

        public override BaseEdit CreateEditor() { var e = new ImageComboBoxEdit(); e.Properties.Assign(this); return e; }
    }

    /// <summary>
    /// This class has no Assign override, so Items, DataSource, DisplayMember, ValueMember,
    /// SeparatorChar and the drop-down settings are not copied. The CheckedComboBoxEdit from
    /// CreateEditor therefore keeps whatever its own Properties hold, unlike DevExpress, whose
    /// Assign copies them.
    /// </summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
            Items.Changed += (s, e) => OnPropertiesChanged();
            SeparatorChar = ',';
        }

        public CheckedListBoxItemCollection Items { get; private set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; FillItemsFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; FillItemsFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; FillItemsFromDataSource(); } }
        public char SeparatorChar { get; set; }
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool SelectAllItemVisible { get; set; } = true;
        public bool AllowMultiSelect { get; set; }
        public int DropDownRows { get; set; } = 7;

        /// <summary>Rebuilds Items from DataSource (one item per row: ValueMember value, DisplayMember text).</summary>
        private void FillItemsFromDataSource()
        {
            if (dataSource == null || IsLoading) return;
            var helper = new RepositoryItemLookUpEditBase { DataSource = dataSource };
            Items.BeginUpdate();
            Items.Clear();
            foreach (object row in helper.GetRows())
            {
                object value = RepositoryItemLookUpEditBase.GetFieldValue(row, valueMember.Length > 0 ? valueMember : displayMember);
                object text = RepositoryItemLookUpEditBase.GetFieldValue(row, displayMember.Length > 0 ? displayMember : valueMember);
                Items.Add(new CheckedListBoxItem(value, Convert.ToString(text)));
            }
            Items.EndUpdate();
        }

        public override void EndInit()
        {
            base.EndInit();
            if (!IsLoading) FillItemsFromDataSource();
        }

        /// <summary>"v1, v2" from the checked items.</summary>
        public string GetCheckedItems()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value));
            return string.Join(SeparatorChar + " ", parts.ToArray());
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            var parts = new List<string>();
            foreach (string v in Convert.ToString(editValue).Split(SeparatorChar))
            {
                string key = v.Trim();
                if (key.Length == 0) continue;
                var item = Items[(object)key];
                if (item == null) foreach (var i in Items) if (Convert.ToString(i.Value) == key) { item = i; break; }
                parts.Add(item != null ? item.ToString() : key);
            }
            return string.Join(SeparatorChar + " ", parts.ToArray());
        }

        public override BaseEdit CreateEditor() { var e = new CheckedComboBoxEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            VistaTimeProperties = new RepositoryItemTimeEdit();
            MinValue = DateTime.MinValue; MaxValue = DateTime.MinValue;
            DisplayFormat.FormatType = FormatType.DateTime; EditFormat.FormatType = FormatType.DateTime;
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public CalendarView CalendarView { get; set; }
        public bool DrawCellLines { get; set; }

        /// <summary>Format the date is shown with: DisplayFormat, else a DateTime mask, else the short date pattern.</summary>
        public string GetDateFormat(bool editing)
        {
            FormatInfo f = editing ? EditFormat : DisplayFormat;
            if (!string.IsNullOrEmpty(f.FormatString)) return f.FormatString;
            if ((Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret || Mask.MaskType == MaskType.None) && Mask.EditMask.Length > 1) return Mask.EditMask;
            // Without a format string or a date mask, this stub falls back to the fixed pattern
            // yyyy-MM-dd. DevExpress uses the current culture's short date pattern instead.
            return "yyyy-MM-dd";
        }

        public string FormatDate(DateTime value, bool editing)
        {
            string f = GetDateFormat(editing);
            try { return f.Contains("{") ? string.Format(f, value) : value.ToString(f); }
            catch (FormatException) { return value.ToString("yyyy-MM-dd"); }
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime) return FormatDate((DateTime)editValue, false);
            return base.GetDisplayText(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var d = item as RepositoryItemDateEdit;
            // Only MinValue, MaxValue, ShowClear, the calendar time settings and VistaEditTime are
            // copied. ShowToday, ShowWeekNumbers, CalendarView, DrawCellLines and
            // VistaTimeProperties keep their defaults on a copy, unlike DevExpress, which copies
            // them too.
            if (d != null) { MinValue = d.MinValue; MaxValue = d.MaxValue; ShowClear = d.ShowClear; CalendarTimeProperties.Assign(d.CalendarTimeProperties); VistaEditTime = d.VistaEditTime; }
            EndInit();
        }

        public override BaseEdit CreateEditor() { var e = new DateEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Buttons[0].Kind = ButtonPredefines.SpinUp; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var s = item as RepositoryItemSpinEdit;
            if (s != null) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }

        public override BaseEdit CreateEditor() { var e = new SpinEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            Buttons[0].Kind = ButtonPredefines.SpinUp;
            DisplayFormat.FormatType = FormatType.DateTime; EditFormat.FormatType = FormatType.DateTime;
        }

        public string GetTimeFormat()
        {
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString;
            if (Mask.EditMask.Length > 1) return Mask.EditMask;
            // Without a format string or a mask of two or more characters, this stub uses the
            // fixed pattern HH:mm:ss. DevExpress falls back to the current culture's long time
            // pattern.
            return "HH:mm:ss";
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime) return ((DateTime)editValue).ToString(GetTimeFormat());
            if (editValue is TimeSpan) return DateTime.Today.Add((TimeSpan)editValue).ToString(GetTimeFormat());
            return base.GetDisplayText(editValue);
        }

        public override BaseEdit CreateEditor() { var e = new TimeEdit(); e.Properties.Assign(this); return e; }
    }

    /// <summary>
    /// With no CreateEditor of its own, this item builds a ButtonEdit through
    /// RepositoryItemButtonEdit.CreateEditor. DevExpress creates a CalcEdit for it.
    /// </summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
    }

    /// <summary>
    /// In the same way, this item builds a ButtonEdit rather than the MemoExEdit that DevExpress
    /// creates.
    /// </summary>
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
    }

    /// <summary>
    /// CreateEditor comes from RepositoryItem and gives a TextEdit. DevExpress creates a
    /// RichTextEdit for this item.
    /// </summary>
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public bool ShowCaretInReadOnly { get; set; } = true;
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption { get { return caption; } set { if (caption == (value ?? "")) return; caption = value ?? ""; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var c = item as BaseRepositoryItemCheckEdit;
            if (c != null) { caption = c.caption; GlyphAlignment = c.GlyphAlignment; CheckStyle = c.CheckStyle; }
            EndInit();
        }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public RepositoryItemCheckEdit() { ValueChecked = true; ValueUnchecked = false; }

        public event EventHandler CheckedChanged;

        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public string NullText { get; set; }

        /// <summary>Check state a value stands for.</summary>
        public CheckState GetStateByValue(object value)
        {
            if (RadioGroupItemCollection.ValueEquals(value, ValueChecked)) return CheckState.Checked;
            if (RadioGroupItemCollection.ValueEquals(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            // Any value that matches neither ValueChecked nor ValueUnchecked, null included, reads
            // as Unchecked, so this stub never yields Indeterminate. DevExpress also has
            // ValueGrayed, which maps a value to the grayed state.
            return CheckState.Unchecked;
        }

        public object GetValueByState(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : ValueUnchecked;
        }

        public override string GetDisplayText(object editValue) { return GetStateByValue(editValue) == CheckState.Checked ? "√" : ""; }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var c = item as RepositoryItemCheckEdit;
            if (c != null)
            {
                ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked;
                NullStyle = c.NullStyle; RadioGroupIndex = c.RadioGroupIndex; CheckedChanged = c.CheckedChanged;
            }
            EndInit();
        }

        public void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }

        public override BaseEdit CreateEditor() { var e = new CheckEdit(); e.Properties.Assign(this); return e; }
    }

    /// <summary>
    /// CreateEditor is inherited from RepositoryItemCheckEdit, so this item builds a CheckEdit.
    /// DevExpress builds a ToggleSwitch.
    /// </summary>
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";

        public override string GetDisplayText(object editValue) { return GetStateByValue(editValue) == CheckState.Checked ? OnText : OffText; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string GetDisplayText(object editValue)
        {
            var item = Items.GetItemByValue(editValue);
            return item != null ? item.Description : "";
        }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var r = item as RepositoryItemRadioGroup;
            if (r != null) { Items.BeginUpdate(); Items.Clear(); foreach (var i in r.Items) Items.Add(i); Items.EndUpdate(); columns = r.columns; }
            EndInit();
        }

        public override BaseEdit CreateEditor() { var e = new RadioGroup(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public string NullText { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Image ErrorImage { get; set; }

        public override string GetDisplayText(object editValue) { return ""; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var p = item as RepositoryItemPictureEdit;
            // PictureAlignment, ShowCameraMenuItem and ErrorImage are not copied here, unlike in
            // DevExpress, where Assign copies them with the other picture settings.
            if (p != null) { sizeMode = p.sizeMode; ShowMenu = p.ShowMenu; NullText = p.NullText; }
        }

        public override BaseEdit CreateEditor() { var e = new PictureEdit(); e.Properties.Assign(this); return e; }
    }

    /// <summary>
    /// This class has no Assign override, so Minimum, Maximum, Step, ShowTitle, PercentView and
    /// ProgressViewStyle keep their defaults on a copy, including the ProgressBarControl from
    /// CreateEditor. DevExpress copies them.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public ProgressViewStyle ProgressViewStyle { get; set; }

        public override BaseEdit CreateEditor() { var e = new ProgressBarControl(); e.Properties.Assign(this); return e; }
    }
}
