// Stand-in for DevExpress XtraEditors (not the vendor's code): TextEdit and MemoEdit on a WinForms TextBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box whose value is EditValue; typing changes EditValue, setting EditValue shows its text.</summary>
    public class TextEdit : TextBox, BaseEdit
    {
        private readonly RepositoryItemTextEdit properties;
        private object editValue;
        private int updating;
        private string errorText = "";
        private string toolTip;
        private ToolTipController toolTipController;
        private IStyleController styleController;

        public TextEdit()
        {
            properties = (RepositoryItemTextEdit)CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        /// <summary>The value edited; null when empty.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) { RefreshText(); return; }
                editValue = value;
                RefreshText();
                OnEditValueChanged();
            }
        }

        /// <summary>Same as Properties.ReadOnly.</summary>
        public new bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get { return errorText; } set { errorText = value ?? ""; EditorHelper.SetError(this, errorText); } }
        public IStyleController StyleController { get { return styleController; } set { styleController = value; OnPropertiesChanged(); } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        /// <summary>
        /// The super tip becomes a plain tooltip holding value.ToString(), and a null value leaves
        /// the old tooltip in place; DevExpress draws the super tip itself.
        /// </summary>
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; if (value != null) ToolTip = value.ToString(); } }
        private SuperToolTip superTip;
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; } }
        private BorderStyles borderStyle;
        /// <summary>The inner text box (this control itself).</summary>
        public TextBox MaskBox { get { return this; } }

        public virtual BaseControlViewInfo GetViewInfo()
        {
            // Builds a new view info on every call from the current properties and value, with
            // Bounds taken as the whole client area; DevExpress instead returns the editor's own
            // view info, which the control keeps and lays out.
            var vi = new TextEditViewInfo(properties) { OwnerControl = this, Bounds = ClientRectangle };
            vi.SetValue(editValue);
            return vi;
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Text shown in the box for a value.</summary>
        protected virtual string FormatEditValue(object value)
        {
            if (value == null || value is DBNull) return "";
            if (Focused && !properties.EditFormat.IsEmpty) return properties.EditFormat.GetDisplayText(value);
            return properties.GetDisplayText(value);
        }

        /// <summary>Value for the text typed: a number for a numeric mask, else the text.</summary>
        protected virtual object ParseEditText(string text)
        {
            if (properties.Mask.MaskType == MaskType.Numeric)
            {
                if (text.Trim().Length == 0) return null;
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                {
                    Type t = editValue == null || editValue is string ? null : editValue.GetType();
                    try { return t == null ? (object)d : Convert.ChangeType(d, t); } catch (Exception) { return d; }
                }
            }
            return text;
        }

        protected void RefreshText()
        {
            updating++;
            try { base.Text = FormatEditValue(editValue); }
            finally { updating--; }
        }

        protected bool IsUpdating { get { return updating > 0; } }

        protected override void OnTextChanged(EventArgs e)
        {
            if (updating == 0 && properties != null)
            {
                object value = ParseEditText(base.Text);
                if (!RadioGroupItemCollection.ValueEquals(value, editValue) || (value == null) != (editValue == null))
                {
                    editValue = value;
                    base.OnTextChanged(e);
                    OnEditValueChanged();
                    return;
                }
            }
            base.OnTextChanged(e);
        }

        protected virtual void OnPropertiesChanged()
        {
            if (properties.IsLoading) return;
            base.ReadOnly = properties.ReadOnly || IsTextEditorDisabled;
            // A MaxLength of zero or less is capped at 32767 characters here, whereas DevExpress
            // treats zero as no limit.
            base.MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            if (!Multiline) base.PasswordChar = properties.PasswordChar;
            base.CharacterCasing = properties.CharacterCasing;
            TextAlign = properties.Appearance.Options.UseTextOptions ? properties.Appearance.TextOptions.ToHorizontalAlignment(HorizontalAlignment.Left) : HorizontalAlignment.Left;
            EditorHelper.ApplyStyle(this, properties, styleController);
            if (!Focused) RefreshText();
        }

        /// <summary>True when text can't be typed (a drop-down style that hides or disables the text).</summary>
        protected virtual bool IsTextEditorDisabled { get { return false; } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || base.ReadOnly) return;
            int start = SelectionStart, len = SelectionLength;
            string candidate = base.Text.Substring(0, start) + e.KeyChar + base.Text.Substring(Math.Min(base.Text.Length, start + len));
            if (!properties.Mask.IsAcceptable(candidate)) e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EditorHelper.EnterMoveNext(this, e, EnterMoveNextControl);
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (!properties.DisplayFormat.IsEmpty || properties.Mask.UseMaskAsDisplayFormat || properties.Mask.MaskType == MaskType.Numeric) RefreshText();
        }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; WordWrap = true;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }
}
