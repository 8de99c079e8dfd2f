/*
 * Decides whether the auto-complete drop-down should open, close or both after a text change or a
 * command key. Each trigger maps one input to a TriggerState and returns None when it has no
 * opinion. The collection asks its triggers in insertion order, and the first answer other than
 * None wins, so earlier triggers take precedence. TextLengthTrigger never returns None for text
 * changes, so triggers placed after it are never asked about text.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 触发器的动作：弹出列表、关闭列表，或两者合起来＝列表弹出时选中当前项
    /// （各处用的是同一组值的不同名字）
    /// </summary>
    [Flags]
    public enum TriggerState
    {
        /// <summary>
        /// Zero: the trigger has no opinion, and the collection moves on to the next trigger.
        /// </summary>
        None = 0,

        Popup = 1,
        Open = Popup,
        Visible = Popup,
        DropDownWindowVisible = Popup,
        KeyDown = Popup,
        Keydown = Popup,
        StartNew = Popup,

        Close = 2,
        Invisible = Close,
        DropDownListFocused = Close,
        KeyboardUp = Close,
        KeyPress = Close,
        CancelAndDispose = Close,

        /// <summary>
        /// Popup | Close is 3, so flag tests for Popup or for Close both succeed for every name in
        /// this group.
        /// </summary>
        AutoComplete = Popup | Close,
        ReturnAfterPopupActivation = AutoComplete,
        ShowFullResult = AutoComplete,
        Keyup = AutoComplete
    }

    /// <summary>
    /// 自动完成的触发器
    /// </summary>
    public abstract class AutoCompleteTrigger
    {
        /// <summary>
        /// 文本改变后要做的动作
        /// </summary>
        public virtual TriggerState OnTextChanged(string text)
        {
            // The base answer is None for every text, so a subclass that only handles keys never
            // blocks text triggers further down the collection.
            return TriggerState.None;
        }

        /// <summary>
        /// 按键时要做的动作
        /// </summary>
        public virtual TriggerState OnCommandKey(Keys keyData)
        {
            // The base answer is None for every key, so a subclass that only handles text never
            // blocks key triggers further down the collection.
            return TriggerState.None;
        }
    }

    /// <summary>
    /// 输入的字符数达到指定长度时弹出列表，不足时关闭
    /// </summary>
    public class TextLengthTrigger : AutoCompleteTrigger
    {
        public TextLengthTrigger(int textLength)
        {
            TextLength = textLength;
        }

        public int TextLength { get; private set; }

        public override TriggerState OnTextChanged(string text)
        {
            // Null counts as empty text. Example with TextLength 2: "a" gives Close and "ab" gives
            // Popup. With TextLength 0 or less, every text pops up.
            return (text ?? string.Empty).Length >= TextLength ? TriggerState.Popup : TriggerState.Close;
        }
    }

    /// <summary>
    /// 快捷键触发器
    /// </summary>
    public class ShortCutTrigger : AutoCompleteTrigger
    {
        public ShortCutTrigger(Keys shortCut, TriggerState state)
        {
            ShortCut = shortCut;
            State = state;
        }

        public Keys ShortCut { get; private set; }

        public TriggerState State { get; private set; }

        public override TriggerState OnCommandKey(Keys keyData)
        {
            // Compares the whole key data including modifiers, so a trigger for Control | Space
            // does not fire on Space alone.
            return keyData == ShortCut ? State : TriggerState.None;
        }
    }

    /// <summary>
    /// 触发器集合
    /// </summary>
    public class AutoCompleteTriggerCollection : Collection<AutoCompleteTrigger>
    {
        /// <summary>
        /// 第一个有动作的触发器给出的动作
        /// </summary>
        public TriggerState OnTextChanged(string text)
        {
            // First trigger with an answer wins, so the order of Add calls sets the priority.
            foreach (AutoCompleteTrigger trigger in this)
            {
                TriggerState state = trigger.OnTextChanged(text);
                if (state != TriggerState.None)
                    return state;
            }
            return TriggerState.None;
        }

        public TriggerState OnCommandKey(Keys keyData)
        {
            // Same first-answer rule as for text; a ShortCutTrigger built with state None never
            // ends the search.
            foreach (AutoCompleteTrigger trigger in this)
            {
                TriggerState state = trigger.OnCommandKey(keyData);
                if (state != TriggerState.None)
                    return state;
            }
            return TriggerState.None;
        }
    }
}
