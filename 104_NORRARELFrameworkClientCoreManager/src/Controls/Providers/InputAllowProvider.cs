/*
 * Limits what users can type into controls: a per-control InputType decides each character in
 * KeyPress, and a MaxLength property is written straight to the control. Only the InputType names
 * in the digit, phone and decimal groups restrict input; every other value accepts all characters.
 * GetInputDataType reads from the provider's dictionary, while GetMaxLength reads back from the
 * control itself.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 输入规则。各版本的界面对同一组值用了不同的名字，设计器还会给一个窗体上的所有控件写入默认值，
    /// 所以只有专指数字、金额的名字才限制输入，其余都不限制。
    /// </summary>
    public enum InputType
    {
        // 不限制
        Default, None, Normal, NormalInput, Any, All, ALL, ARBITRARY, AllCharacter, 任意字符, String, Char, StringInput, TextInput,
        WrodStyleInput, AllowAnywhere, Empty, NotEmpty, CheckSkip, DateTime, Energy, 前面额控件一个_填写规则不通过时不允许获得焦点,
        InputExpress, NoInput, ZHINPUT, Chinese, English, 字母数字中文, CnAndLatAndNum, 专号,
        // 设计器当作默认值写入各控件的名字，不限制
        Number, Integer, Int64, 整数, FloatNumber, Amount_Isnegative,
        // 只能输入数字
        Digit, Int, INTEGER, NUMBER, Numeric, NumberInput, 任意整数, HZ_AreaCode,
        // 数字与连字符
        PHONE,
        // 数字与一个小数点
        Float, Dec, Decimal, DECIMAL_ONLY, Money, Currency, 金额正数, Num, Numeric_declare
    }

    /// <summary>
    /// 限制控件可输入的字符与长度
    /// </summary>
    [ProvideProperty("InputDataType", typeof(Control))]
    [ProvideProperty("MaxLength", typeof(Control))]
    public class InputAllowProvider : Component, IExtenderProvider
    {
        /// <summary>
        /// Controls that have the KeyPress handler; the value is the rule used for them.
        /// </summary>
        private readonly Dictionary<Control, InputType> inputTypes = new Dictionary<Control, InputType>();

        public InputAllowProvider()
        {
        }

        public InputAllowProvider(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public InputType GetInputDataType(Control control)
        {
            InputType type;
            // Controls never set report Default, which accepts everything.
            return inputTypes.TryGetValue(control, out type) ? type : InputType.Default;
        }

        public void SetInputDataType(Control control, InputType type)
        {
            // Subscribes once per control; later calls only replace the rule.
            if (!inputTypes.ContainsKey(control))
                control.KeyPress += Control_KeyPress;
            inputTypes[control] = type;
        }

        public int GetMaxLength(Control control)
        {
            TextEdit edit = control as TextEdit;
            // Only a TextEdit reports its limit; every other control reports 0.
            return edit == null ? 0 : edit.Properties.MaxLength;
        }

        /// <summary>
        /// 最大长度（32767 及以上视为不限）
        /// </summary>
        public void SetMaxLength(Control control, int maxLength)
        {
            // 32767 or more is stored as 0, meaning no limit; for example 40000 becomes 0.
            int length = maxLength >= 32767 ? 0 : maxLength;
            // TextEdit and ComboBox take 0 as no limit; a TextBoxBase is changed only for a
            // positive length, so 0 leaves its current limit.
            if (control is TextEdit)
                ((TextEdit)control).Properties.MaxLength = length;
            else if (control is ComboBox)
                ((ComboBox)control).MaxLength = length;
            else if (control is TextBoxBase && length > 0)
                ((TextBoxBase)control).MaxLength = length;
        }

        /// <summary>
        /// 按规则判断能否输入该字符
        /// </summary>
        public static bool IsAllowed(InputType type, char c, string text)
        {
            // Control characters such as Backspace are always allowed, so editing keys work under
            // every rule.
            if (char.IsControl(c))
                return true;
            switch (type)
            {
                case InputType.Digit:
                case InputType.Int:
                case InputType.INTEGER:
                case InputType.NUMBER:
                case InputType.Numeric:
                case InputType.NumberInput:
                case InputType.任意整数:
                case InputType.HZ_AreaCode:
                    // Digit rules accept only characters for which char.IsDigit is true.
                    return char.IsDigit(c);
                case InputType.PHONE:
                    // A hyphen is accepted at any position and any number of times.
                    return char.IsDigit(c) || c == '-';
                case InputType.Float:
                case InputType.Dec:
                case InputType.Decimal:
                case InputType.DECIMAL_ONLY:
                case InputType.Money:
                case InputType.Currency:
                case InputType.金额正数:
                case InputType.Num:
                case InputType.Numeric_declare:
                    // A dot is allowed only when the text has none yet: "12" accepts '.', "12.5"
                    // rejects it, and a dot may come first.
                    return char.IsDigit(c) || (c == '.' && (text ?? string.Empty).IndexOf('.') < 0);
                default:
                    return true;
            }
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control control = (Control)sender;
            TextBoxBase box = control as TextBoxBase;
            // 选中的文字会被替换，不计入已有的小数点
            string text = box == null ? control.Text : control.Text.Remove(box.SelectionStart, box.SelectionLength);
            // Example: text "1.5" with ".5" selected leaves "1", so a new '.' is allowed. For
            // controls that are not TextBoxBase, such as TextEdit, the whole current text is
            // checked.
            if (!IsAllowed(inputTypes[control], e.KeyChar, text))
                e.Handled = true;
        }
    }
}
