/*
 * Sets an AutoCompleteTextBox up as a grid-style staff lookup. It applies popup settings and key
 * triggers, attaches a data provider that is optionally scoped to a header code, and defines two
 * columns over USER_CODE and USER_NAME.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.MassDetection
{
    public static class InitAutoCompleteHelper
    {
        /// <summary>
        /// Initializes the staff lookup.
        /// </summary>
        public static void InitBeforeStaffUserCpl(AutoCompleteTextBox textBox, string headerCode = null)
        {

            InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new BeforeStaffUserCplGetData(headerCode);
            // The column widths 80 and 220 add up to the PopupWidth of 300 set in
            // InitAutoComplete, and the indexes 0 and 1 put the user code first.
            ColumnEntryCollection dynamicCplColumns = new ColumnEntryCollection
            {
                new ColumnEntry("USER_CODE", "‘±œ‚±‡¬Î", 80, 0),
                new ColumnEntry("USER_NAME", "‘±œ‚–’√˚", 220, 1)
              

            };
            textBox.Columns = dynamicCplColumns;
        }




        private static void InitAutoComplete(AutoCompleteTextBox textBox)
        {
            textBox.NoSelectClear = false;
            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.Grid;
            textBox.Triggers = GetTrigger(0);
            textBox.PopupWidth = 300;
        }

        private static AutoCompleteTriggerCollection GetTrigger(int textLengthTrigger)
        {
            AutoCompleteTriggerCollection result = new AutoCompleteTriggerCollection();
            result.Add(new TextLengthTrigger(textLengthTrigger));
            // Each shortcut is registered with the TriggerState flags shown: Enter with both
            // Visible and Invisible, Ctrl+Space with Visible only, and Escape with Invisible only.
            result.Add(new ShortCutTrigger(Keys.Return, TriggerState.Visible | TriggerState.Invisible));
            result.Add(new ShortCutTrigger(Keys.Space | Keys.Control, TriggerState.Visible));
            result.Add(new ShortCutTrigger(Keys.Escape, TriggerState.Invisible));
            return result;
        }
    }
}
