/*
 * Static KeyPress helpers that filter keys typed into DevExpress TextEdit controls, so the text
 * stays a number of bounded shape (or, in one case, only letters and digits). Each helper is meant
 * to be called from a control's KeyPress handler. It first clears any selected text, then checks
 * e.KeyChar against the current Text and SelectionStart, and sets e.Handled to block a key that
 * would break the limits. The numeric helpers share one rule set built from length (total
 * characters) and decimalLength (digits after the point). Some also rewrite Text directly to
 * insert a leading "0." or "-0.", and several turn Enter into a Tab so focus moves on.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Midero.Client.Common
{
    /// <summary>
    /// Holds no state; every method reads and writes only the TextEdit and event args passed in, so
    /// one set of helpers can serve many controls at once.
    /// </summary>
    public class TextEditEvent
    {
        /// <summary>
        /// 输入正数的小数
        /// </summary>
        public static void KeyPressOnlyPositiveDecimal(object sender, KeyPressEventArgs e, TextEdit txt, int length, int decimalLength)
        {
            //选中的时候输入，先执行清除替换之前的操作比较合理
            txt.SelectedText = "";
            // Backspace returns at once, so deleting is never limited by the caps below; every key
            // outside this set falls to the final else and is blocked.
            if ((char.IsNumber(e.KeyChar) || e.KeyChar == '.') || ((e.KeyChar == 8)))//数字||小数点||退格键
                if (e.KeyChar == 8)
                    return;
                else if (e.KeyChar == '.')
                {
                    // A point typed into an empty box is not inserted as typed. Text is set to
                    // "0." instead, with the caret after it at index 2. e.Handled stops the
                    // original '.' from also being added.
                    if (string.IsNullOrWhiteSpace(txt.Text))
                    {
                        e.Handled = true;
                        txt.Text = "0.";
                        txt.SelectionStart = 2;
                    }
                    else
                    {
                        int n = txt.Text.IndexOf('.');
                        // With no point yet, a point typed at the very start turns "25" into
                        // "0.25". Otherwise the caret limit SelectionStart >= length -
                        // decimalLength + 1 applies: with length 10 and decimalLength 2, a point
                        // typed at index 9 or later is refused.
                        if (n < 0)
                        {
                            if (txt.SelectionStart == 0)
                            {
                                //在开头输入'.'，插入'0.'
                                e.Handled = true;
                                txt.Text = "0." + txt.Text;
                                txt.SelectionStart = 2;
                            }
                            //字符总长度减去已有小数长度大于等于插入点位置（插入点位置最大为length-decimalLength-1）
                            else if (txt.SelectionStart >= length - decimalLength + 1)//插入点前带入一位小数点，所以会刚好占前面编辑区位置
                            {
                                //整数部分已经到文本最大长度
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            //已经有小数点，不能输入小数点
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    int n = txt.Text.IndexOf('.');
                    if (n < 0)
                    {
                        // The whole-number part is capped at length - decimalLength - 1
                        // characters, which leaves room for the point and the decimals. With
                        // length 10 and decimalLength 2, a digit is refused once Text already
                        // holds 7 characters.
                        if (txt.Text.Length >= length - decimalLength - 1)
                        {
                            //只有整数
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // With the point at index n, Text.Length - n counts the point plus the
                        // decimals. With decimalLength 2, "12.3" gives 4 - 2 = 2, so one more
                        // decimal is allowed and gives "12.34". Then 5 - 2 = 3 > 2 refuses the
                        // next one. Digits typed before the point are checked only against the
                        // total length.
                        if (n < txt.SelectionStart && txt.Text.Length - n > decimalLength)
                        {
                            //在小数部分输入且已达小数部分长度上限
                            e.Handled = true;
                        }
                        else if (txt.Text.Length >= length)
                        {
                            //已达总长度上限
                            e.Handled = true;
                        }
                    }
                }
            else
            {
                // Letters, symbols and every other key are blocked here.
                e.Handled = true;
            }
        }
        /// <summary>
        /// 输入正负数的小数
        /// </summary>
        public static void KeyPressOnlyDecimal(object sender, KeyPressEventArgs e, TextEdit txt, int length, int decimalLength)
        {
            //选中的时候输入，先执行清除替换之前的操作比较合理
            txt.SelectedText = "";
            // Enter is turned into a Tab keystroke through SendKeys, so focus moves to the next
            // control; none of the digit rules below run for it.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{tab}");
            }
            else
            {
                if (e.KeyChar == '-')
                {
                    // A minus is allowed only when the text has none yet and the caret is at index
                    // 0, so it can only lead the number. Any other minus gets e.Handled set, and
                    // it also fails the digit and point test below.
                    if (txt.Text.IndexOf('-') < 0 && txt.SelectionStart == 0)
                    {
                        return;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                if ((char.IsNumber(e.KeyChar) || e.KeyChar == '.') || ((e.KeyChar == 8)))//数字||小数点||退格键
                    if (e.KeyChar == 8)
                        return;
                    else if (e.KeyChar == '.')
                    {
                        if (string.IsNullOrWhiteSpace(txt.Text))
                        {
                            e.Handled = true;
                            txt.Text = "0.";
                            txt.SelectionStart = 2;
                        }
                        else
                        {
                            // A point typed after a lone "-" gives "-0." with the caret at index
                            // 3. The IndexOf just below then finds this new point, so e.Handled
                            // stays set.
                            if (txt.Text.Trim().Equals("-"))
                            {
                                e.Handled = true;
                                txt.Text = "-0.";
                                txt.SelectionStart = 3;
                            }
                            int n = txt.Text.IndexOf('.');
                            if (n < 0)
                            {
                                if (txt.SelectionStart == 0)
                                {
                                    //在开头输入'.'，插入'0.'
                                    e.Handled = true;
                                    txt.Text = "0." + txt.Text;
                                    txt.SelectionStart = 2;
                                }
                                //字符总长度减去已有小数长度大于等于插入点位置（插入点位置最大为length-decimalLength-1）
                                else if (txt.SelectionStart >= length - decimalLength + 1)//插入点前带入一位小数点，所以会刚好占前面编辑区位置
                                {
                                    //整数部分已经到文本最大长度
                                    e.Handled = true;
                                }
                            }
                            else
                            {
                                //已经有小数点，不能输入小数点
                                e.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        // A leading minus counts toward Text.Length in these caps. So a negative
                        // value hits the whole-number cap one digit earlier: with length 10 and
                        // decimalLength 2, "-123456" already blocks the next digit.
                        int n = txt.Text.IndexOf('.');
                        if (n < 0)
                        {
                            if (txt.Text.Length >= length - decimalLength - 1)
                            {
                                //只有整数
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            if (n < txt.SelectionStart && txt.Text.Length - n > decimalLength)
                            {
                                //在小数部分输入且已达小数部分长度上限
                                e.Handled = true;
                            }
                            else if (txt.Text.Length >= length)
                            {
                                //已达总长度上限
                                e.Handled = true;
                            }
                        }
                    }
                else
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 输入正数的小数(Enter回车跳到下一个控件)
        /// </summary>
        public static void KeyPressDecimal(object sender, KeyPressEventArgs e, int length, int decimalLength)
        {
            // The control is taken from sender, so this helper must be attached straight to a
            // TextEdit's KeyPress event; any other sender type makes the cast throw.
            TextEdit txt = (TextEdit)sender;
            //选中的时候输入，先执行清除替换之前的操作比较合理
            txt.SelectedText = "";
            // Enter moves focus to the next control through a simulated Tab; all other keys go
            // through the positive-decimal rules.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{tab}");
            }
            else if ((Char.IsNumber(e.KeyChar) || (e.KeyChar == '.')) || ((e.KeyChar == 8)))//数字||小数点||退格键
            {
                // From here the point and digit rules are the same as in
                // KeyPressOnlyPositiveDecimal.
                if (e.KeyChar == 8)
                    return;
                else if (e.KeyChar == '.')
                {
                    if (string.IsNullOrWhiteSpace(txt.Text))
                    {
                        e.Handled = true;
                        txt.Text = "0.";
                        txt.SelectionStart = 2;
                    }
                    else
                    {
                        int n = txt.Text.IndexOf('.');
                        if (n < 0)
                        {
                            if (txt.SelectionStart == 0)
                            {
                                //在开头输入'.'，插入'0.'
                                e.Handled = true;
                                txt.Text = "0." + txt.Text;
                                txt.SelectionStart = 2;
                            }
                            //字符总长度减去已有小数长度大于等于插入点位置（插入点位置最大为length-decimalLength-1）
                            else if (txt.SelectionStart >= length - decimalLength + 1)//插入点前带入一位小数点，所以会刚好占前面编辑区位置
                            {
                                //整数部分已经到文本最大长度
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            //已经有小数点，不能输入小数点
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    int n = txt.Text.IndexOf('.');
                    if (n < 0)
                    {
                        if (txt.Text.Length >= length - decimalLength - 1)
                        {
                            //只有整数
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if (n < txt.SelectionStart && txt.Text.Length - n > decimalLength)
                        {
                            //在小数部分输入且已达小数部分长度上限
                            e.Handled = true;
                        }
                        else if (txt.Text.Length >= length)
                        {
                            //已达总长度上限
                            e.Handled = true;
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 输入正负数的小数(Enter回车跳到下一个控件)
        /// </summary>
        public static void KeyPressDecimalInt(object sender, KeyPressEventArgs e, int length, int decimalLength)
        {
            // Accepts signed decimals: the key test below adds '-' to digits, point and backspace,
            // and Enter again becomes Tab.
            TextEdit txt = (TextEdit)sender;
            //选中的时候输入，先执行清除替换之前的操作比较合理
            txt.SelectedText = "";
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{tab}");
            }
            else if ((char.IsNumber(e.KeyChar) || (e.KeyChar == '.') || ((e.KeyChar == 8))) || e.KeyChar == '-')//数字||小数点||退格键||负号
            {
                if (e.KeyChar == 8)
                    return;
                else if (e.KeyChar == '.')
                {
                    // A point after a lone minus becomes "-0." with the caret at index 3. An empty
                    // box still gets "0.", as in the unsigned helpers.
                    if (txt.Text.Length == 1 && txt.Text == "-")
                    {
                        e.Handled = true;
                        txt.Text = "-0.";
                        txt.SelectionStart = 3;
                    }
                    else if (string.IsNullOrWhiteSpace(txt.Text))
                    {
                        e.Handled = true;
                        txt.Text = "0.";
                        txt.SelectionStart = 2;
                    }
                    else
                    {
                        int n = txt.Text.IndexOf('.');
                        if (n < 0)
                        {
                            if (txt.SelectionStart == 0)
                            {
                                //在开头输入'.'，插入'0.'
                                e.Handled = true;
                                txt.Text = "0." + txt.Text;
                                txt.SelectionStart = 2;
                            }
                            //字符总长度减去已有小数长度大于等于插入点位置（插入点位置最大为length-decimalLength-1）
                            else if (txt.SelectionStart >= length - decimalLength + 1)//插入点前带入一位小数点，所以会刚好占前面编辑区位置
                            {
                                //整数部分已经到文本最大长度
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            //已经有小数点，不能输入小数点
                            e.Handled = true;
                        }
                    }
                }
                else if (e.KeyChar == '-')
                {
                    //添加是否为负数情况
                    if (!string.IsNullOrEmpty(txt.Text))
                    {
                        // A minus is refused once any text is present, after the selection has
                        // been cleared. So it can only be typed into an empty box; unlike
                        // KeyPressOnlyDecimal, the caret position is not checked.
                        e.Handled = true;
                    }
                }
                else
                {
                    // Digits follow the same whole-number, decimal and total caps as the other
                    // numeric helpers, with a leading minus counted in Text.Length.
                    int n = txt.Text.IndexOf('.');
                    if (n < 0)
                    {
                        if (txt.Text.Length >= length - decimalLength - 1)
                        {
                            //只有整数
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if (n < txt.SelectionStart && txt.Text.Length - n > decimalLength)
                        {
                            //在小数部分输入且已达小数部分长度上限
                            e.Handled = true;
                        }
                        else if (txt.Text.Length >= length)
                        {
                            //已达总长度上限
                            e.Handled = true;
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        ///  英文和数字
        /// </summary>
        public static void KeyPressNumOrLetter(object sender, KeyPressEventArgs e, int length = 18)
        {
            TextEdit txt = (TextEdit)sender;
            // If a character's byte count in Encoding.Default is twice its char count, it counts
            // as a double-byte character. Such a key is blocked and the whole text is cleared, not
            // just the new key.
            if ((e.KeyChar.ToString(System.Globalization.CultureInfo.InvariantCulture).Length * 2)
                == System.Text.Encoding.Default.GetByteCount(e.KeyChar.ToString()))
            {
                e.Handled = true;
                txt.Text = string.Empty;
            }
            else
            {
                //选中的时候输入，先执行清除替换之前的操作比较合理
                txt.SelectedText = "";
                // Accepted keys are backspace, char.IsNumber digits and the ASCII ranges 65–90
                // (A–Z) and 97–122 (a–z).
                if ((e.KeyChar == 8 || char.IsNumber(e.KeyChar)) || (e.KeyChar > 64 && e.KeyChar < 91) || (e.KeyChar > 96 && e.KeyChar < 123))
                {
                    // The length cap (18 by default) applies to every accepted key except
                    // backspace. Accepted keys return here, so the cut below runs only after a
                    // rejected key.
                    if (e.KeyChar != 8 && txt.Text.Length >= length)
                        e.Handled = true;
                    return;
                }
                else
                {
                    e.Handled = true;
                }
                // Text longer than length is cut to its first length characters: 20 characters
                // with the default 18 keep the first 18.
                if (txt.Text.Length > length)
                {
                    //当前字符串的长度已经大于长度上限时，都会带入编辑区位置
                    txt.Text = txt.Text.Substring(0, length);
                }
            }
        }
        /// <summary>
        /// 只输入 正 小数
        /// </summary>
        public static void KeyPressDecimalOnly(object sender, KeyPressEventArgs e, int length, int decimalLength)
        {
            // Same as KeyPressDecimal, with one more rule against extra digits after a leading
            // zero.
            TextEdit txt = (TextEdit)sender;
            //选中的时候输入，先执行清除替换之前的操作比较合理
            txt.SelectedText = "";
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{tab}");
            }
            else if ((Char.IsNumber(e.KeyChar) || (e.KeyChar == '.')) || ((e.KeyChar == 8)))//数字||小数点||退格键
            {
                if (e.KeyChar == 8)
                    return;
                else if (e.KeyChar == '.')
                {
                    if (string.IsNullOrWhiteSpace(txt.Text))
                    {
                        e.Handled = true;
                        txt.Text = "0.";
                        txt.SelectionStart = 2;
                    }
                    else
                    {
                        int n = txt.Text.IndexOf('.');
                        if (n < 0)
                        {
                            if (txt.SelectionStart == 0)
                            {
                                //在开头输入'.'，插入'0.'
                                e.Handled = true;
                                txt.Text = "0." + txt.Text;
                                txt.SelectionStart = 2;
                            }
                            //字符总长度减去已有小数长度大于等于插入点位置（插入点位置最大为length-decimalLength-1）
                            else if (txt.SelectionStart >= length - decimalLength + 1)//插入点前带入一位小数点，所以会刚好占前面编辑区位置
                            {
                                //整数部分已经到文本最大长度
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            //已经有小数点，不能输入小数点
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    int n = txt.Text.IndexOf('.');
                    if (n < 0)
                    {
                        // With no point, any digit is refused while the text starts with "0". So
                        // "0" followed by '5' is blocked, and the user must type '.' to reach
                        // "0.5". This also blocks a digit typed in front of an existing leading 0.
                        if (txt.Text.StartsWith("0"))
                        {
                            e.Handled = true;
                        }

                        // The whole-number cap is checked separately from the leading-zero rule;
                        // either one alone sets e.Handled.
                        if (txt.Text.Length >= length - decimalLength - 1)
                        {
                            //只有整数
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if (n < txt.SelectionStart && txt.Text.Length - n > decimalLength)
                        {
                            //在小数部分输入且已达小数部分长度上限
                            e.Handled = true;
                        }
                        else if (txt.Text.Length >= length)
                        {
                            //已达总长度上限
                            e.Handled = true;
                        }
                    }
                }
            }
            else
            {
                // Any key outside digits, point, backspace and Enter is blocked.
                e.Handled = true;
            }
        }
    }
}
