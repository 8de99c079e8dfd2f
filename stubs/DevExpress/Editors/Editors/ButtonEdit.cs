// Stand-in for DevExpress XtraEditors (not the vendor's code): ButtonEdit (a TextBox with side buttons) and the drop-down, date, time, spin and hyperlink editors built on it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>A TextEdit with the buttons of Properties.Buttons at its right (or left) side.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Control> buttonControls = new List<Control>();

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        protected override bool IsTextEditorDisabled { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        public override BaseControlViewInfo GetViewInfo()
        {
            var vi = new ButtonEditViewInfo(Properties) { OwnerControl = this, Bounds = ClientRectangle };
            vi.SetValue(EditValue);
            for (int i = 0; i < vi.RightButtons.Count; i++)
            {
                Control c = buttonControls.Find(b => b.Tag == vi.RightButtons[i].Button);
                if (c != null) { vi.RightButtons[i].Bounds = c.Bounds; if (!c.Enabled) vi.RightButtons[i].State = ObjectState.Disabled; }
            }
            return vi;
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!Properties.IsLoading) UpdateButtons();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateButtons();
        }

        /// <summary>Re-creates the child buttons.</summary>
        protected void UpdateButtons()
        {
            foreach (var b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            foreach (Control c in CreateButtonControls()) { buttonControls.Add(c); Controls.Add(c); }
        }

        /// <summary>One button control per visible button of Properties.Buttons, right ones docked right.</summary>
        protected virtual IEnumerable<Control> CreateButtonControls()
        {
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                EditorButton eb = Properties.Buttons[i];
                if (!eb.Visible) continue;
                var b = new Button
                {
                    Tag = eb, Text = eb.Image == null ? eb.GetDisplayText() : "", Image = eb.Image, Enabled = eb.Enabled, TabStop = false,
                    Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, FlatStyle = FlatStyle.Flat, Cursor = Cursors.Default,
                    Width = eb.Width > 0 ? eb.Width : Math.Max(18, TextRenderer.MeasureText(eb.GetDisplayText(), Font).Width + 6),
                    Font = new Font(Font.FontFamily, Math.Max(6f, Font.Size - 1f)), Padding = Padding.Empty, Margin = Padding.Empty
                };
                b.FlatAppearance.BorderSize = 0;
                if (eb.Appearance.Options.UseForeColor) b.ForeColor = eb.Appearance.ForeColor;
                if (!string.IsNullOrEmpty(eb.ToolTip)) EditorHelper.SetToolTip(b, eb.ToolTip, null);
                b.Click += (s, e) => OnClickButton((EditorButton)((Control)s).Tag);
                yield return b;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            foreach (EditorButton b in Properties.Buttons)
                if (b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData && b.Enabled && b.Visible) { OnClickButton(b); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    /// <summary>A ButtonEdit whose drop-down button opens a popup below it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;
        private bool accept;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }


        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        /// <summary>The control shown in the popup; null for none.</summary>
        protected virtual Control CreatePopupControl() { return null; }

        /// <summary>Called when the popup closes; accept is false when it was cancelled.</summary>
        protected virtual void OnPopupClosed(Control popupControl, bool accept) { }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !Enabled || Properties.ReadOnly) return;
            Control content = CreatePopupControl();
            if (content == null) return;
            accept = false;
            var host = new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            // One drop-down per editor, reused (disposing a closed one upsets Mono's message loop); disposed with the editor.
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
                dropDown.Closed += (s, e) =>
                {
                    Control shown = dropDown.Items.Count > 0 ? ((ToolStripControlHost)dropDown.Items[0]).Control : null;
                    OnPopupClosed(shown, accept);
                    if (CanFocus) { FindForm()?.Activate(); Focus(); }
                };
            }
            dropDown.Items.Clear();
            dropDown.Items.Add(host);
            dropDown.AutoSize = false;
            dropDown.Size = new Size(content.Width + 2, content.Height + 2);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>Closes the popup keeping what was chosen in it.</summary>
        public void ClosePopup() { accept = true; dropDown?.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { dropDown.Dispose(); dropDown = null; }
            base.Dispose(disposing);
        }
        public void CancelPopup() { accept = false; dropDown?.Close(); }

        protected override void OnClickButton(EditorButton button)
        {
            bool isDropDown = button.Index == 0 || button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down;
            base.OnClickButton(button);
            if (isDropDown && Properties.ShowDropDown) { if (IsPopupOpen) CancelPopup(); else ShowPopup(); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && e.Button == MouseButtons.Left) ShowPopup();
        }
    }

    /// <summary>A date editor: text in the display format, a calendar in the popup; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = ToDate(value); }
        }

        /// <summary>The date; DateTime.MinValue when empty.</summary>
        [Browsable(false)]
        public DateTime DateTime
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }

        private static object ToDate(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is DateTime) return value;
            if (value is DateTimeOffset) return ((DateTimeOffset)value).DateTime;
            DateTime d;
            string s = Convert.ToString(value);
            if (s.Trim().Length == 0) return null;
            return DateTime.TryParse(s, out d) ? (object)d : null;
        }

        protected override string FormatEditValue(object value)
        {
            if (value is DateTime) return Properties.FormatDate((DateTime)value, false);
            return base.FormatEditValue(value);
        }

        protected override object ParseEditText(string text)
        {
            if (text.Trim().Length == 0) return null;
            DateTime d;
            string[] formats = { Properties.GetDateFormat(false), Properties.GetDateFormat(true) };
            if (DateTime.TryParseExact(text.Trim(), formats, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(text, out d)) return d;
            return EditValue;
        }

        protected override Control CreatePopupControl()
        {
            var panel = new Panel { BackColor = SystemColors.Window };
            var cal = new MonthCalendar { MaxSelectionCount = 1, ShowWeekNumbers = Properties.ShowWeekNumbers, Dock = DockStyle.Fill };
            if (Properties.MinValue > DateTime.MinValue) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTime.MinValue && Properties.MaxValue > Properties.MinValue) cal.MaxDate = Properties.MaxValue;
            if (EditValue is DateTime && (DateTime)EditValue >= cal.MinDate && (DateTime)EditValue <= cal.MaxDate) cal.SetDate((DateTime)EditValue);
            cal.DateSelected += (s, e) => { SetPicked(e.Start); ClosePopup(); };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.LeftToRight };
            var today = new Button { Text = Localizer.Active.GetLocalizedString(StringId.CalendarToday), AutoSize = true };
            today.Click += (s, e) => { SetPicked(DateTime.Today); ClosePopup(); };
            buttons.Controls.Add(today);
            if (Properties.ShowClear)
            {
                var clear = new Button { Text = Localizer.Active.GetLocalizedString(StringId.CalendarClear), AutoSize = true };
                clear.Click += (s, e) => { EditValue = null; ClosePopup(); };
                buttons.Controls.Add(clear);
            }
            panel.Controls.Add(cal);
            panel.Controls.Add(buttons);
            // The calendar may draw larger than it reports (Mono), so the popup is given room to spare.
            panel.Size = new Size(Math.Max(cal.Width + 50, 230), Math.Max(cal.Height + 50, 185) + buttons.Height);
            return panel;
        }

        /// <summary>Sets a picked day, keeping the time of day when the format shows time.</summary>
        private void SetPicked(DateTime day)
        {
            string f = Properties.GetDateFormat(false);
            bool hasTime = f.IndexOf('H') >= 0 || f.IndexOf('h') >= 0 || Properties.VistaEditTime == DefaultBoolean.True;
            EditValue = hasTime && EditValue is DateTime ? day.Date + ((DateTime)EditValue).TimeOfDay : day.Date;
            SelectAll();
        }
    }

    /// <summary>A time editor: EditValue/Time is a DateTime of which the time of day is edited; the spin buttons step the part at the caret.</summary>
    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is TimeSpan) value = DateTime.Today.Add((TimeSpan)value);
                else if (value is string) { DateTime d; value = DateTime.TryParse((string)value, out d) ? (object)d : null; }
                else if (value is DBNull) value = null;
                base.EditValue = value;
            }
        }

        [Browsable(false)]
        public DateTime Time
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override string FormatEditValue(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString(Properties.GetTimeFormat());
            return base.FormatEditValue(value);
        }

        protected override object ParseEditText(string text)
        {
            if (text.Trim().Length == 0) return null;
            DateTime d;
            DateTime baseDay = EditValue is DateTime ? ((DateTime)EditValue).Date : DateTime.Today;
            if (DateTime.TryParseExact(text.Trim(), Properties.GetTimeFormat(), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return baseDay + d.TimeOfDay;
            TimeSpan t;
            if (TimeSpan.TryParse(text.Trim(), out t)) return baseDay + t;
            return EditValue;
        }

        protected override IEnumerable<Control> CreateButtonControls()
        {
            return SpinButtons.Create(this, step => Step(step));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        /// <summary>Adds <paramref name="step"/> to the hour, minute or second at the caret.</summary>
        private void Step(int step)
        {
            if (ReadOnly || !Enabled) return;
            DateTime t = EditValue is DateTime ? (DateTime)EditValue : DateTime.Today;
            string f = Properties.GetTimeFormat();
            int caret = Math.Max(0, Math.Min(SelectionStart, f.Length - 1));
            char part = f.Length == 0 ? 'm' : f[caret];
            if (part == ':' && caret > 0) part = f[caret - 1];
            int pos = SelectionStart;
            EditValue = part == 'H' || part == 'h' ? t.AddHours(step) : part == 's' ? t.AddSeconds(step) : t.AddMinutes(step);
            SelectionStart = Math.Min(pos, Text.Length);
        }
    }

    /// <summary>A numeric editor with spin buttons; EditValue/Value is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { base.EditValue = 0m; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { object v = EditValue; try { return v == null || v is DBNull ? 0m : Convert.ToDecimal(v); } catch (FormatException) { return 0m; } }
            set { EditValue = Clamp(value); }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string) { decimal d; value = decimal.TryParse((string)value, out d) ? (object)d : null; }
                else if (value is DBNull) value = null;
                else if (value != null) value = Clamp(Convert.ToDecimal(value));
                base.EditValue = value;
            }
        }

        private decimal Clamp(decimal v)
        {
            if (!Properties.IsFloatValue) v = Math.Round(v);
            if (Properties.MaxValue > Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return v;
        }

        protected override object ParseEditText(string text)
        {
            if (text.Trim().Length == 0) return null;
            decimal d;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? (object)d : EditValue;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.Mask.MaskType != Mask.MaskType.None) return;
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-' && !(Properties.IsFloatValue && sep.IndexOf(e.KeyChar) >= 0)) e.Handled = true;
        }

        /// <summary>
        /// Only the spin button is created, so buttons added to Properties.Buttons are not shown on
        /// a SpinEdit here, while DevExpress shows them beside its spin buttons.
        /// </summary>
        protected override IEnumerable<Control> CreateButtonControls()
        {
            return SpinButtons.Create(this, step => { if (!ReadOnly && Enabled) Value = Value + step * Properties.Increment; });
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { Value = Value + (e.KeyCode == Keys.Up ? 1 : -1) * Properties.Increment; e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        protected override void OnValidated(EventArgs e) { base.OnValidated(e); RefreshText(); }
    }

    /// <summary>Shows the text as a link; a click raises OpenLink and, unless handled, opens it with the shell.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { base.ReadOnly = true; Cursor = Cursors.Hand; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        public event OpenLinkEventHandler OpenLink;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ForeColor = Properties.LinkColor;
            Font = new Font(Font, FontStyle.Underline);
        }

        public void ShowBrowser() { ShowBrowser(EditValue); }

        public void ShowBrowser(object linkValue)
        {
            var e = new OpenLinkEventArgs(linkValue);
            OpenLink?.Invoke(this, e);
            Properties.RaiseOpenLink(this, e);
            string link = Convert.ToString(e.EditValue);
            if (e.Handled || string.IsNullOrEmpty(link)) return;
            try { System.Diagnostics.Process.Start(link); } catch (Exception) { }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled) ShowBrowser();
        }
    }

    /// <summary>Up/down buttons docked at the right of a text editor.</summary>
    internal static class SpinButtons
    {
        public static IEnumerable<Control> Create(Control owner, Action<int> step)
        {
            // One button docked right: a click in its upper half steps up, in its lower half down.
            var b = new Button { Text = "▴\n▾", Dock = DockStyle.Right, Width = 16, FlatStyle = FlatStyle.Flat, TabStop = false, Cursor = Cursors.Default, Padding = Padding.Empty, Font = new Font(owner.Font.FontFamily, 6f) };
            b.FlatAppearance.BorderSize = 0;
            // One step per release of the left button: holding it down does not repeat, unlike the
            // DevExpress spin buttons, which keep stepping while held.
            b.MouseUp += (o, e) => { if (e.Button == MouseButtons.Left) step(e.Y < b.Height / 2 ? 1 : -1); };
            return new Control[] { b };
        }
    }
}
