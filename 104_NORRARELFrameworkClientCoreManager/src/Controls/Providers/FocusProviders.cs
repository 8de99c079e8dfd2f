/*
 * Three designer extender providers that attach behaviour to each control through event handlers:
 * a focus colour change, keyboard jumps between controls, and a switch of input language when a
 * control is entered. Each keeps a dictionary keyed by control, and the designer calls the Get and
 * Set pair of each provided property. The first Set for a control subscribes the handler, and
 * later Sets only change the stored value. Handlers look up the sender in that dictionary when the
 * event fires, so changed settings take effect at the next event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 控件获得焦点时改变背景色，离开时恢复
    /// </summary>
    [ProvideProperty("IsChangeColor", typeof(Control))]
    public class GetFocusChangeColorProvider : Component, IExtenderProvider
    {
        /// <summary>
        /// 是否变色（各版本的名字不同）
        /// </summary>
        public enum IsChange
        {
            /// <summary>
            /// Every alias here equals No, which is 0.
            /// </summary>
            No, 否 = No, False = No, NoChange = No, Default = No,
            /// <summary>
            /// Yes follows Default, which is 0, so Yes and all its aliases are 1.
            /// </summary>
            Yes, True = Yes, Change = Yes, Ischanging = Yes, Facts = Yes
        }

        /// <summary>
        /// Colour saved at each Enter and put back at Leave.
        /// </summary>
        private readonly Dictionary<Control, Color> originalColors = new Dictionary<Control, Color>();

        /// <summary>
        /// Controls that currently have the handlers; being in this set is what Get reports as Yes.
        /// </summary>
        private readonly HashSet<Control> controls = new HashSet<Control>();

        public GetFocusChangeColorProvider()
        {
            FocusColor = Color.LightYellow;
        }

        public GetFocusChangeColorProvider(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// 获得焦点时的背景色
        /// </summary>
        public Color FocusColor { get; set; }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public IsChange GetIsChangeColor(Control control)
        {
            // Reports only Yes or No, whichever alias was set.
            return controls.Contains(control) ? IsChange.Yes : IsChange.No;
        }

        public void SetIsChangeColor(Control control, IsChange isChange)
        {
            // Add returns false for a control already present, so a repeated Yes never subscribes
            // twice; No unsubscribes only controls that were added.
            if (isChange == IsChange.Yes && controls.Add(control))
            {
                control.Enter += Control_Enter;
                control.Leave += Control_Leave;
            }
            else if (isChange == IsChange.No && controls.Remove(control))
            {
                control.Enter -= Control_Enter;
                control.Leave -= Control_Leave;
            }
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // Saved again on every entry, so a colour set while the control was unfocused is what
            // Leave restores.
            originalColors[control] = control.BackColor;
            control.BackColor = FocusColor;
        }

        private void Control_Leave(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            Color color;
            // Restores only if the control was entered while tracked.
            if (originalColors.TryGetValue(control, out color))
                control.BackColor = color;
        }
    }

    /// <summary>
    /// 用方向键、回车在控件间跳转：上下键到上下方的控件，光标在开头/末尾时左右键到左右的控件，
    /// 回车到下一个控件，Shift+回车到上一个控件
    /// </summary>
    [ProvideProperty("UpControl", typeof(Control))]
    [ProvideProperty("DownControl", typeof(Control))]
    [ProvideProperty("LeftControl", typeof(Control))]
    [ProvideProperty("RightControl", typeof(Control))]
    [ProvideProperty("PreviousControl", typeof(Control))]
    [ProvideProperty("NextControl", typeof(Control))]
    public class JumpFocusProvider : Component, IExtenderProvider
    {
        /// <summary>
        /// Per control, a map from key data to the control that key jumps to.
        /// </summary>
        private readonly Dictionary<Control, Dictionary<Keys, Control>> targets = new Dictionary<Control, Dictionary<Keys, Control>>();

        public JumpFocusProvider()
        {
        }

        public JumpFocusProvider(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public Control GetUpControl(Control control) { return Get(control, Keys.Up); }
        public void SetUpControl(Control control, Control target) { Set(control, Keys.Up, target); }
        public Control GetDownControl(Control control) { return Get(control, Keys.Down); }
        public void SetDownControl(Control control, Control target) { Set(control, Keys.Down, target); }
        public Control GetLeftControl(Control control) { return Get(control, Keys.Left); }
        public void SetLeftControl(Control control, Control target) { Set(control, Keys.Left, target); }
        public Control GetRightControl(Control control) { return Get(control, Keys.Right); }
        public void SetRightControl(Control control, Control target) { Set(control, Keys.Right, target); }
        /// <summary>
        /// Previous is Shift plus Enter as one key value, matched against KeyData with its
        /// modifiers.
        /// </summary>
        public Control GetPreviousControl(Control control) { return Get(control, Keys.Shift | Keys.Enter); }
        public void SetPreviousControl(Control control, Control target) { Set(control, Keys.Shift | Keys.Enter, target); }
        public Control GetNextControl(Control control) { return Get(control, Keys.Enter); }
        public void SetNextControl(Control control, Control target) { Set(control, Keys.Enter, target); }

        private Control Get(Control control, Keys key)
        {
            Dictionary<Keys, Control> map;
            Control target;
            // Null when the control or the key has no target.
            return targets.TryGetValue(control, out map) && map.TryGetValue(key, out target) ? target : null;
        }

        private void Set(Control control, Keys key, Control target)
        {
            Dictionary<Keys, Control> map;
            if (!targets.TryGetValue(control, out map))
            {
                map = new Dictionary<Keys, Control>();
                targets[control] = map;
                // Subscribed once, on the first Set for the control; clearing every target later
                // leaves the handler in place with an empty map.
                control.KeyDown += Control_KeyDown;
            }
            // Setting null clears that key's target.
            if (target == null)
                map.Remove(key);
            else
                map[key] = target;
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // An earlier handler that already handled the key keeps it.
            if (e.Handled)
                return;
            Control control = (Control)sender;
            TextBoxBase box = control as TextBoxBase;
            // Left leaves a text box only with the caret at the start and no selection; with the
            // caret at 3, or any text selected, the key moves the caret as usual.
            if (e.KeyData == Keys.Left && box != null && (box.SelectionStart > 0 || box.SelectionLength > 0))
                return;
            // Right leaves only when the selection ends at the end of the text, for example caret
            // 5 in a 5-character box.
            if (e.KeyData == Keys.Right && box != null && box.SelectionStart + box.SelectionLength < box.TextLength)
                return;
            // KeyData includes modifiers, so Control plus Up finds no target and is left to the
            // control.
            Control target = Get(control, e.KeyData);
            // A target that cannot take focus leaves the key to the control.
            if (target == null || !target.CanFocus)
                return;
            target.Focus();
            // SuppressKeyPress keeps the Enter from reaching KeyPress as well.
            e.Handled = e.SuppressKeyPress = true;
        }
    }

    /// <summary>
    /// 控件获得焦点时切换到指定的输入法
    /// </summary>
    [ProvideProperty("Language", typeof(Control))]
    public class LanguageProvider : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, string> languages = new Dictionary<Control, string>();

        public LanguageProvider()
        {
        }

        public LanguageProvider(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public string GetLanguage(Control control)
        {
            string language;
            return languages.TryGetValue(control, out language) ? language : null;
        }

        /// <summary>
        /// 输入法的名称（布局名或语言名）
        /// </summary>
        public void SetLanguage(Control control, string languageName)
        {
            // Subscribes once per control; later calls only replace the name.
            if (!languages.ContainsKey(control))
                control.Enter += Control_Enter;
            languages[control] = languageName;
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            // The indexer finds the sender because the handler is attached only to controls
            // already in the dictionary.
            string name = languages[(Control)sender];
            // A null or empty name leaves the current input language unchanged.
            if (string.IsNullOrEmpty(name))
                return;
            foreach (InputLanguage language in InputLanguage.InstalledInputLanguages)
            {
                // Matches the keyboard layout name, the culture name such as "en-US", or the
                // culture display name; the first installed language that matches is used.
                if (language.LayoutName == name || language.Culture.Name == name || language.Culture.DisplayName == name)
                {
                    InputLanguage.CurrentInputLanguage = language;
                    return;
                }
            }
        }
    }
}
