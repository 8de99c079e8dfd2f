// Stand-in for DevExpress XtraEditors.Controls (not the vendor's code): editor buttons, list items, columns and event args.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Combo, OK, Plus, Minus, Delete, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown, Search, Clear, Separator, Zoom }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, Radio1, Radio2, Radio3, Radio4 }
    public enum StyleIndeterminate { Unchecked, Checked, Inactive, InactiveChecked, Grayed }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum HeaderClickMode { Sorting, AutoSearch }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ProgressViewStyle { Solid, Broken }

    /// <summary>A button shown at the side of a ButtonEdit.</summary>
    public class EditorButton
    {
        private bool visible = true, enabled = true;
        private string caption = "";

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Appearance = new SerializableAppearanceObject(); Shortcut = KeyShortcut.Empty; Width = -1; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; ImageLocation = imageLocation;
            Image = image; Shortcut = shortcut ?? KeyShortcut.Empty; if (appearance != null) Appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip;
            EnableImageTransparency = enableImageTransparency;
        }

        /// <summary>Raised when a shown property changes.</summary>
        public event EventHandler Changed;

        public ButtonPredefines Kind { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public int Width { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool EnableImageTransparency { get; set; }

        /// <summary>Position in the owning collection (-1 when not in one).</summary>
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        internal EditorButtonCollection Collection { get; set; }

        /// <summary>Text drawn on the button: the caption, else a sign for the predefined kind.</summary>
        public string GetDisplayText()
        {
            // Predefined kinds are drawn here as text characters, such as "..." for Ellipsis, and
            // a caption always takes their place, unlike DevExpress, which paints a skin glyph for
            // each kind.
            if (!string.IsNullOrEmpty(caption)) return caption;
            switch (Kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: case ButtonPredefines.SpinDown: return "▼";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "►";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◄";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                case ButtonPredefines.Search: case ButtonPredefines.Zoom: return "?";
                default: return "";
            }
        }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : ChangeNotifyCollection<EditorButton>
    {
        /// <summary>The button a new ButtonEdit starts with: designed buttons take its place.</summary>
        internal EditorButton DefaultButton { get; set; }

        public void AddRange(EditorButton[] buttons)
        {
            if (Count == 1 && this[0] == DefaultButton) Clear();
            DefaultButton = null;
            base.AddRange(buttons);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            item.Collection = this; item.Changed += ItemChanged; base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= ItemChanged; this[index].Collection = null; base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var b in this) { b.Changed -= ItemChanged; b.Collection = null; }
            base.ClearItems();
        }

        private void ItemChanged(object sender, EventArgs e) { OnChanged(); }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>A column of a LookUpEdit's drop-down: which field it shows and under what caption.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("", "") { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; Visible = true; }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : ChangeNotifyCollection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { base.AddRange(columns); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() : this(null, "") { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; Enabled = true; }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
    }

    public class RadioGroupItemCollection : ChangeNotifyCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { base.AddRange(items); }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (ValueEquals(this[i].Value, value)) return i;
            return -1;
        }

        public RadioGroupItem GetItemByValue(object value)
        {
            int i = GetItemIndexByValue(value);
            return i < 0 ? null : this[i];
        }

        internal static bool ValueEquals(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            return Convert.ToString(a) == Convert.ToString(b);
        }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }

        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : ChangeNotifyCollection<CheckedListBoxItem>
    {
        public void Add(object value) { base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }

        public CheckedListBoxItem this[object value]
        {
            get { foreach (var i in this) if (RadioGroupItemCollection.ValueEquals(i.Value, value)) return i; return null; }
        }

        public List<object> GetCheckedValues()
        {
            var list = new List<object>();
            foreach (var i in this) if (i.CheckState == CheckState.Checked) list.Add(i.Value);
            return list;
        }
    }

    /// <summary>Items of a ComboBoxEdit: any objects, shown by ToString().</summary>
    public class ComboBoxItemCollection : ChangeNotifyCollection<object>
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : ChangeNotifyCollection<object>
    {
        public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }

        public ImageComboBoxItem GetItem(object value)
        {
            foreach (var o in this) { var i = o as ImageComboBoxItem; if (i != null && RadioGroupItemCollection.ValueEquals(i.Value, value)) return i; }
            return null;
        }
    }
}
