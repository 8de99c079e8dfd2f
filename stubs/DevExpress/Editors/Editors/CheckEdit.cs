// Stand-in for DevExpress XtraEditors (not the vendor's code): CheckEdit, ToggleSwitch, RadioGroup and CheckedComboBoxEdit on WinForms check boxes and radio buttons.
using System;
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
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    /// <summary>A check box; EditValue is Properties.ValueChecked/ValueUnchecked, the caption is Properties.Caption.</summary>
    public class CheckEdit : CheckBox, BaseEdit
    {
        private readonly RepositoryItemCheckEdit properties;
        private string errorText = "", toolTip;
        private ToolTipController toolTipController;
        private IStyleController styleController;
        private SuperToolTip superTip;
        private CheckState raisedState = CheckState.Unchecked;

        public CheckEdit()
        {
            properties = (RepositoryItemCheckEdit)CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            properties.Caption = "Check";
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public RepositoryItemCheckEdit Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return properties.GetValueByState(CheckState); }
            set { CheckState = properties.GetStateByValue(value); }
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get { return errorText; } set { errorText = value ?? ""; EditorHelper.SetError(this, errorText); } }
        public IStyleController StyleController { get { return styleController; } set { styleController = value; OnPropertiesChanged(); } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        /// <summary>
        /// Setting a super tip only copies its ToString() text into ToolTip as a plain WinForms
        /// tool tip, overwriting any ToolTip set before, and a null super tip leaves the old tip
        /// showing; DevExpress keeps SuperTip and ToolTip apart and draws a super tip as a rich tip
        /// with its own parts.
        /// </summary>
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; if (value != null) ToolTip = value.ToString(); } }

        public void SelectAll() { }

        public virtual BaseControlViewInfo GetViewInfo()
        {
            var vi = new CheckEditViewInfo(properties) { OwnerControl = this, Bounds = ClientRectangle };
            vi.SetValue(EditValue);
            return vi;
        }

        public override string Text { get { return properties == null ? base.Text : properties.Caption; } set { if (properties == null) base.Text = value; else properties.Caption = value; } }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            RaiseStateChanged();
        }

        // Mono's Checked setter raises only OnCheckedChanged; raisedState keeps one change from firing twice.
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            RaiseStateChanged();
        }

        private void RaiseStateChanged()
        {
            if (properties == null || CheckState == raisedState) return;
            raisedState = CheckState;
            if (Checked && properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    var other = c as CheckEdit;
                    if (other != null && other != this && other.properties.RadioGroupIndex == properties.RadioGroupIndex) other.Checked = false;
                }
            properties.RaiseCheckedChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (properties.ReadOnly) return;
            if (properties.RadioGroupIndex >= 0) { if (Checked) { base.OnClick(e); Checked = true; return; } base.OnClick(e); properties.RaiseClick(this, e); return; }
            // the editor's Click sees the state before the click; the clicked state is set afterwards
            bool autoCheck = AutoCheck;
            CheckState next = ThreeState ? (CheckState)(((int)CheckState + 1) % 3) : Checked ? CheckState.Unchecked : CheckState.Checked;
            AutoCheck = false;
            try { base.OnClick(e); }
            finally { AutoCheck = autoCheck; }
            properties.RaiseClick(this, e);
            if (autoCheck) CheckState = next;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EditorHelper.EnterMoveNext(this, e, EnterMoveNextControl);
        }

        protected virtual void OnPropertiesChanged()
        {
            if (properties.IsLoading) return;
            base.Text = properties.Caption;
            AutoCheck = !properties.ReadOnly;
            // The radio check styles only put the box back to the normal check-box look, so a
            // square box is drawn; DevExpress draws a round radio glyph for these styles.
            if (properties.CheckStyle >= CheckStyles.Radio1 || properties.CheckStyle == CheckStyles.Radio) Appearance = System.Windows.Forms.Appearance.Normal;
            EditorHelper.ApplyStyle(this, properties, styleController);
        }
    }

    /// <summary>An on/off switch (a push-like check box showing OnText/OffText).</summary>
    public class ToggleSwitch : CheckEdit
    {
        /// <summary>
        /// Shown as a push-like button whose text is OnText or OffText in place of
        /// Properties.Caption; DevExpress draws a sliding switch with the on/off text beside it.
        /// </summary>
        public ToggleSwitch() { Appearance = System.Windows.Forms.Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; OnPropertiesChanged(); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemToggleSwitch(); }
        public new RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)base.Properties; } }

        public bool IsOn { get { return Checked; } set { Checked = value; } }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            OnPropertiesChanged();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties != null) base.Text = Checked ? Properties.OnText : Properties.OffText;
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel, BaseEdit
    {
        private readonly RepositoryItemRadioGroup properties;
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;
        private object editValue;
        private string errorText = "", toolTip;
        private ToolTipController toolTipController;
        private IStyleController styleController;
        private SuperToolTip superTip;

        public RadioGroup()
        {
            properties = new RepositoryItemRadioGroup { OwnerEdit = this };
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            TabStop = true;
        }

        public RepositoryItemRadioGroup Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                SetSelectedIndex(properties.Items.GetItemIndexByValue(value));
                RaiseChanged();
            }
        }

        /// <summary>Index of the chosen item (-1 for none); setting it chooses the item and its value.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                editValue = value < 0 ? null : properties.Items[value].Value;
                SetSelectedIndex(value);
                RaiseChanged();
            }
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get { return errorText; } set { errorText = value ?? ""; EditorHelper.SetError(this, errorText); } }
        public IStyleController StyleController { get { return styleController; } set { styleController = value; OnPropertiesChanged(); } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; if (value != null) ToolTip = value.ToString(); } }
        public void SelectAll() { }

        public virtual BaseControlViewInfo GetViewInfo()
        {
            var vi = new BaseEditViewInfo(properties) { OwnerControl = this, Bounds = ClientRectangle };
            vi.SetValue(editValue);
            return vi;
        }

        private void RaiseChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        private void SetSelectedIndex(int index)
        {
            selectedIndex = index;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
        }

        protected virtual void OnPropertiesChanged()
        {
            if (properties.IsLoading) return;
            EditorHelper.ApplyStyle(this, properties, styleController);
            base.BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            int idx = properties.Items.GetItemIndexByValue(editValue);
            if (idx < 0 && selectedIndex < properties.Items.Count) idx = editValue == null ? -1 : selectedIndex;
            CreateButtons();
            SetSelectedIndex(idx);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutButtons();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            for (int i = 0; i < buttons.Count; i++) buttons[i].Enabled = Enabled && properties.Items[i].Enabled;
        }

        private void CreateButtons()
        {
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < properties.Items.Count; i++)
            {
                int index = i;
                // Each item becomes a child WinForms RadioButton that does not check itself, so a
                // click goes through SelectedIndex and is dropped while ReadOnly; DevExpress draws
                // the items inside the one control, with no child controls.
                var rb = new RadioButton { Text = properties.Items[i].Description, Enabled = Enabled && properties.Items[i].Enabled, AutoSize = properties.ItemsLayout == RadioGroupItemsLayout.Flow, AutoCheck = false };
                rb.Click += (s, e) => { if (!ReadOnly) SelectedIndex = index; };
                buttons.Add(rb);
                Controls.Add(rb);
            }
            ResumeLayout(false);
            LayoutButtons();
        }

        /// <summary>Places the buttons in Properties.Columns columns (0 = all in one row) or one after another (Flow).</summary>
        private void LayoutButtons()
        {
            if (buttons.Count == 0) return;
            Rectangle area = DisplayRectangle;
            area.Inflate(-2, -2);
            if (properties.ItemsLayout == RadioGroupItemsLayout.Flow)
            {
                int x = area.X;
                foreach (var b in buttons) { b.Location = new Point(x, area.Y + Math.Max(0, (area.Height - b.Height) / 2)); x += b.Width + 6; }
                return;
            }
            int cols = properties.Columns > 0 ? Math.Min(properties.Columns, buttons.Count) : buttons.Count;
            int rows = (buttons.Count + cols - 1) / cols;
            int w = Math.Max(1, area.Width / cols), h = Math.Max(1, area.Height / rows);
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = new Rectangle(area.X + (i % cols) * w, area.Y + (i / cols) * h, w, h);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EditorHelper.EnterMoveNext(this, e, EnterMoveNextControl);
        }
    }

    /// <summary>A drop-down list of check boxes; EditValue is the checked values joined by "SeparatorChar ".</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit()
        {
            // nothing checked is "" (callers test EditValue against "" and then split it)
            base.EditValue = "";
            Properties.Items.Changed += (s, e) => { if (!IsUpdating) { if (base.EditValue == null) base.EditValue = ""; SyncChecks(); } };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override bool IsTextEditorDisabled { get { return true; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is DBNull ? null : value; SyncChecks(); }
        }

        /// <summary>Sets the value and checks the items it names.</summary>
        public void SetEditValue(object value) { EditValue = value; }

        /// <summary>Makes EditValue the checked items again.</summary>
        public void RefreshEditValue()
        {
            string v = Properties.GetCheckedItems();
            base.EditValue = v;
        }


        /// <summary>Checks the items whose values EditValue lists.</summary>
        private void SyncChecks()
        {
            var values = new HashSet<string>();
            object v = base.EditValue;
            if (v != null)
                foreach (string part in Convert.ToString(v).Split(Properties.SeparatorChar))
                    if (part.Trim().Length > 0) values.Add(part.Trim());
            foreach (var i in Properties.Items) i.CheckState = values.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            RefreshText();
        }

        protected override string FormatEditValue(object value) { return Properties.GetDisplayText(value); }
        protected override object ParseEditText(string text) { return base.EditValue; }

        protected override Control CreatePopupControl()
        {
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            bool selectAll = Properties.SelectAllItemVisible && Properties.Items.Count > 0;
            if (selectAll) list.Items.Add(Properties.SelectAllItemCaption, Properties.Items.Count > 0 && Properties.Items.GetCheckedValues().Count == Properties.Items.Count);
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            bool busy = false;
            list.ItemCheck += (s, e) =>
            {
                if (busy) return;
                busy = true;
                if (selectAll && e.Index == 0)
                    for (int k = 1; k < list.Items.Count; k++) list.SetItemChecked(k, e.NewValue == CheckState.Checked);
                busy = false;
            };
            int rows = Math.Max(1, Math.Min(Math.Max(Properties.DropDownRows, 7), list.Items.Count));
            list.Size = new Size(Math.Max(Width, 120), rows * list.ItemHeight + 6);
            return list;
        }

        protected override void OnPopupClosed(Control popupControl, bool accept)
        {
            // The accept flag is not read: closing the drop-down always writes the list's checks
            // back to the items and EditValue, while DevExpress keeps the old checks when its
            // popup is closed with Cancel.
            var list = (CheckedListBox)popupControl;
            int offset = list.Items.Count > Properties.Items.Count ? 1 : 0;
            for (int k = offset; k < list.Items.Count; k++) Properties.Items[k - offset].CheckState = list.GetItemCheckState(k);
            RefreshEditValue();
            RefreshText();
        }
    }
}
