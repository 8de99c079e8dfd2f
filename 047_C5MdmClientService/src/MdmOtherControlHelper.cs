/*
 * Fills DevExpress RadioGroup and CheckedComboBoxEdit controls from lookup data. Express content
 * types and settlement types become radio items in a three-column layout 25 pixels high, and
 * concentration areas are bound to a checked combo box. Each radio method clears and rebuilds the
 * items between BeginUpdate and EndUpdate, then selects the first item. The overloads with
 * addShortcuts only append a shortcut hint to each label; no key handling is set up here.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 其他控件Helper
    /// </summary>
    public class MdmOtherControlHelper
    {
        /// <summary>
        /// 初始化快递内件类型
        /// </summary>
        /// <param name="radioGroup"></param>
        public static void InitExpressContent(RadioGroup radioGroup)
        {
            // EndUpdate sits in finally, so the item list leaves update mode even if loading the
            // data throws.
            radioGroup.Properties.Items.BeginUpdate();
            try
            {
                //三列显示
                radioGroup.Properties.Columns = 3;
                // AutoHeight is turned off so the fixed Height of 25 is kept.
                radioGroup.Properties.AutoHeight = false;
                radioGroup.Height = 25;

                DataTable dt = CommonDataService.FindExpressContent();
                // Existing items are removed first, so calling this again does not duplicate
                // entries.
                radioGroup.Properties.Items.Clear();
                if (dt != null && dt.Rows.Count > 0)
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each item's value is the Code cell and its caption is Name; as string
                        // gives a null caption when Name is not a string, such as DBNull.
                        radioGroup.Properties.Items.Add(new RadioGroupItem(row["Code"], row["Name"] as string));
                    }
            }
            finally
            {
                radioGroup.Properties.Items.EndUpdate();
            }
            // Runs after EndUpdate so that the first loaded item becomes selected.
            radioGroup.SelectedIndex = 0;

        }

        /// <summary>
        /// 初始化快递内件类型（快捷键）
        /// </summary>
        /// <param name="radioGroup"></param>
        /// <param name="addShortcuts">是否增加快捷键显示</param>
        public static void InitExpressContent(RadioGroup radioGroup, bool addShortcuts)
        {
            radioGroup.Properties.Items.BeginUpdate();
            try
            {
                //三列显示
                radioGroup.Properties.Columns = 3;
                radioGroup.Properties.AutoHeight = false;
                radioGroup.Height = 25;

                DataTable dt = CommonDataService.FindExpressContent();
                radioGroup.Properties.Items.Clear();
                if (dt != null && dt.Rows.Count > 0)
                    foreach (DataRow row in dt.Rows)
                    {
                        var name = row["Name"] as string;
                        if (addShortcuts)
                        {
                            // Only the item named 包裹 gets Ctrl+Q; every other name gets Ctrl+W,
                            // for example a name X becomes X Ctrl+W.
                            name = (name == "包裹") ? name + " Ctrl+Q" : name + " Ctrl+W";
                        }
                        radioGroup.Properties.Items.Add(new RadioGroupItem(row["Code"], name));
                    }
            }
            finally
            {
                radioGroup.Properties.Items.EndUpdate();
            }
            radioGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化付款方式
        /// </summary>
        /// <param name="radioGroup"></param>
        public static void InitPayType(RadioGroup radioGroup)
        {
            radioGroup.Properties.Items.BeginUpdate();
            try
            {
                //三列显示
                radioGroup.Properties.Columns = 3;
                radioGroup.Properties.AutoHeight = false;
                radioGroup.Height = 25;

                // Same layout as InitExpressContent, but the items come from FindSettlementType.
                DataTable dt = CommonDataService.FindSettlementType();
                radioGroup.Properties.Items.Clear();
                if (dt != null && dt.Rows.Count > 0)
                    foreach (DataRow row in dt.Rows)
                    {
                        radioGroup.Properties.Items.Add(new RadioGroupItem(row["Code"], row["Name"] as string));
                    }
            }
            finally
            {
                radioGroup.Properties.Items.EndUpdate();
            }
            radioGroup.SelectedIndex = 0;

        }

        /// <summary>
        /// 初始化付款方式（快捷键）
        /// </summary>
        /// <param name="radioGroup"></param>
        /// <param name="addShortcuts">是否增加快捷键显示</param>
        public static void InitPayType(RadioGroup radioGroup, bool addShortcuts)
        {
            radioGroup.Properties.Items.BeginUpdate();
            try
            {
                //三列显示
                radioGroup.Properties.Columns = 3;
                radioGroup.Properties.AutoHeight = false;
                radioGroup.Height = 25;

                DataTable dt = CommonDataService.FindSettlementType();
                radioGroup.Properties.Items.Clear();
                if (dt != null && dt.Rows.Count > 0)
                    foreach (DataRow row in dt.Rows)
                    {
                        var name = row["Name"] as string;
                        if (addShortcuts)
                        {
                            // Only 现付 gets Ctrl+E; every other settlement name gets Ctrl+R.
                            name = (name == "现付") ? name + " Ctrl+E" : name + " Ctrl+R";
                        }
                        radioGroup.Properties.Items.Add(new RadioGroupItem(row["Code"], name));
                    }
            }
            finally
            {
                radioGroup.Properties.Items.EndUpdate();
            }
            radioGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化集散区
        /// </summary>
        /// <param name="checkedComboBoxEdit"></param>
        public static void InitCheckedConcentratArea(CheckedComboBoxEdit checkedComboBoxEdit)
        {
            // Items are cleared before binding, so entries left from an earlier fill do not mix
            // with the data source.
            checkedComboBoxEdit.Properties.Items.Clear();
            checkedComboBoxEdit.Properties.DisplayMember = "Name";
            checkedComboBoxEdit.Properties.ValueMember = "Code";
            // Uses the list without department types and with all-digit codes only; it is null
            // when that service logged a failure.
            checkedComboBoxEdit.Properties.DataSource = ConcentAreaService.FindConcentAreaStationExceptDepartment();
            checkedComboBoxEdit.SelectionStart = 0;
            checkedComboBoxEdit.Properties.ShowPopupCloseButton = false;
            // The popup shows up to 10 rows before scrolling.
            checkedComboBoxEdit.Properties.DropDownRows = 10;
        }
    }
}
