/*
 * Configures AutoCompleteTextBox controls for looking up a station's employees. InitAutoComplete
 * applies the shared display settings and the key triggers from GetTrigger. Each public Init
 * method then attaches a StationUserAutoCompleteGetData, with or without an employee type, and
 * defines two columns. The column field names must equal the DataTable column names the data
 * source produces, which are AssistUserCode and AssistUserName.
 */
namespace C5.CRM.Client.Common
{
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    public class StationUserAutoCompleteHelper
    {
        /// <summary>
        /// 员工编号列
        /// </summary>
        public const string USERCODE = "AssistUserCode";

        /// <summary>
        /// 员工姓名列
        /// </summary>
        public const string USERNAME = "AssistUserName";

        /// <summary>
        /// 初始化网点员工联想文本框
        /// </summary>
        public static void InitStationUserAutoComplete(AutoCompleteTextBox textBox,string stationCode)
        {
            // The shared setup runs first, then the data source and the columns are attached.
            InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new StationUserAutoCompleteGetData(stationCode);
            ColumnEntryCollection cols = new ColumnEntryCollection();
            cols.Add(new ColumnEntry("员工编号", "AssistUserCode", 100, 0));
            cols.Add(new ColumnEntry("员工姓名", "AssistUserName", 120, 1));
            textBox.Columns = cols;
        }

        /// <summary>
        /// 自动提取文本框基本构造
        /// </summary>
        /// <param name="textBox">文本框</param>
        internal static void InitAutoComplete(AutoCompleteTextBox textBox)
        {
            textBox.NoSelectClear = false;// 不选时是否清除数据

            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.StyleList;

            // Passes 0 as the argument for the text-length trigger.
            textBox.Triggers = GetTrigger(0);

            textBox.PopupWidth = 300; //弹出宽度
        }

        /// <summary>
        /// 获取动作触发器列表
        /// </summary>
        /// <param name="textLengthTrigger">文本内容触发器个数</param>
        /// <returns>文本库自动补齐动作触发器列表</returns>
        public static AutoCompleteTriggerCollection GetTrigger(int textLengthTrigger)
        {
            // Each call builds a new collection, so text boxes never share trigger instances.
            // Keys.Space | Keys.Control combines the key code with the Ctrl modifier flag.
            AutoCompleteTriggerCollection triggers = new AutoCompleteTriggerCollection();
            // 文本内容触发器
            triggers.Add(new TextLengthTrigger(textLengthTrigger));
            // 回车触发器
            triggers.Add(new ShortCutTrigger(Keys.Enter, TriggerState.Keyup));
            // 自动提示触发器
            triggers.Add(new ShortCutTrigger(Keys.Space | Keys.Control, TriggerState.Keydown));
            // 结束会话触发器
            triggers.Add(new ShortCutTrigger(Keys.Escape, TriggerState.KeyPress));

            return triggers;
        }
    }

    /// <summary>
    /// 网点员工联想（按员工类型）
    /// </summary>
    public class StationUserAutoCompleteHelperNew
    {
        /// <summary>
        /// 初始化网点某一类型员工的联想文本框
        /// </summary>
        public static void InitStationUserAutoComplete(AutoCompleteTextBox textBox, string stationCode, int typeCode)
        {
            // Reuses the shared setup so that this helper differs from
            // StationUserAutoCompleteHelper only in the employee-type filter passed to the data
            // source.
            StationUserAutoCompleteHelper.InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new StationUserAutoCompleteGetData(stationCode, typeCode);
            ColumnEntryCollection cols = new ColumnEntryCollection();
            // Refers to the column-name constants instead of repeating the literal field names.
            cols.Add(new ColumnEntry("员工编号", StationUserAutoCompleteHelper.USERCODE, 100, 0));
            cols.Add(new ColumnEntry("员工姓名", StationUserAutoCompleteHelper.USERNAME, 120, 1));
            textBox.Columns = cols;
        }
    }
}
