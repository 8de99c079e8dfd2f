/*
 * Sets up and runs the keyboard-entry side of the bill form: it configures the autocomplete boxes
 * for sender and receiver phone, city, county, station and taker code, and assigns each input a
 * language or input-mode setting. Leave handlers recompute volume and total amount, and hot-key
 * messages switch tabs, move focus, pick radio options or run the save, clear, checkbox and
 * destination-search handlers. The to-pay, collection and document-to-pay checkboxes enable or
 * disable their amount fields, and Enter and Ctrl-key handlers walk focus through them. ClearText
 * resets the form for the next bill, keeping sender data when the lock box is checked, and
 * SetSendDistrict fills the sender region from the logged-in user's station.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Base;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.ExpImage.Client.Service;
using C5.ExpImage.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.AutoCompleteData;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using DevExpress.XtraLayout;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.BaseConfig;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 键盘录入
    /// </summary>
    public partial class FrmInputBill :FrmBase
    {
        /// <summary>
        /// 重载寄件人自动完成属性
        /// </summary>
        /// <param name="autoCompleteTextBox"></param>
        /// <param name="firstColumn">第一列为首个必须显示的列，与一码多扫无关</param>
        private void SetSendUserColumn(AutoCompleteRichTextBox autoCompleteTextBox, int firstColumn)
        {
            // Each offset starts at 0 and is added to a column's base value (1 to 5) in the fourth
            // ColumnEntry argument, so only the column picked by firstColumn has its value
            // changed.
            int customerNameMore = 0;
            int customerMobileMore = 0;
            int customerPhoneMore = 0;
            int customerAddressMore = 0;
            int customerUnitNameMore = 0;
            // Example: firstColumn 2 gives customerMobileMore = -2, so the mobile column gets -2 +
            // 2 = 0 while the others keep 1, 3, 4 and 5. Values 1 and anything outside 2 to 5
            // match no case and leave every column at its base value.
            switch (firstColumn)
            {
                case 2:  //CustomerMobile
                    customerMobileMore = -firstColumn;
                    break;
                case 3:  //CustomerPhone
                    customerPhoneMore = -firstColumn;
                    break;
                case 4:  //CustomerAddress
                    customerAddressMore = -firstColumn;
                    break;
                case 5:  //CustomerUnitName
                    customerUnitNameMore = -firstColumn;
                    break;
            }
            // Base values run 1 to 5 in column order, and the adjusted column becomes 0 because
            // its offset is the negative of its own base.
            ColumnEntryCollection sendModels = new ColumnEntryCollection
            {
                new ColumnEntry("寄件人姓名", "CustomerName", 110, customerNameMore+1),
                new ColumnEntry("寄件人手机", "CustomerMobile", 110, customerMobileMore+2),
                new ColumnEntry("寄件人电话", "CustomerPhone", 100, customerPhoneMore+3),
                new ColumnEntry("寄件人地址", "CustomerAddress", 300, customerAddressMore+4),
                new ColumnEntry("寄件客户名称", "CustomerUnitName", 100, customerUnitNameMore+5)
            };

            autoCompleteTextBox.ListMode = AutoCompleteRichTextBox.ListStyleMode.MultiColumn;
            autoCompleteTextBox.Columns = sendModels;
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// 重载收件人自动完成属性(无大客户名称列)
        /// </summary>
        /// <param name="autoCompleteTextBox"></param>
        /// <param name="firstColumn">第一列为首个必须显示的列，与一码多扫无关</param>
        private void SetReceiveUserColumn(
            AutoCompleteTextBox autoCompleteTextBox, int firstColumn)
        {
            // Here the offset is -firstColumn + 1, and the mobile column is fixed at 0, so a
            // matched column also gets 0 next to the mobile column. The variable names do not
            // match the columns they adjust; the switch comments name the affected column.
            int customerUnitNameMore = 0;
            int customerAddressMore = 0;
            int customerNameMore = 0;
            // Example: firstColumn 3 gives customerAddressMore = -2, so the name column gets -2 +
            // 2 = 0; firstColumn 4 gives the address column -3 + 3 = 0; any other value leaves
            // phone, name and address at 1, 2 and 3.
            switch (firstColumn)
            {
                case 2:  //CustomerPhone
                    customerUnitNameMore = -firstColumn + 1;
                    break;
                case 3:  //CustomerName
                    customerAddressMore = -firstColumn + 1;
                    break;
                case 4:  //CustomerAddress
                    customerNameMore = -firstColumn + 1;
                    break;
            }
            // The mobile column always carries 0 whatever firstColumn is.
            ColumnEntryCollection sendModels = new ColumnEntryCollection
            {
                new ColumnEntry("收件人手机", "CustomerMobile", 110, 0),
                new ColumnEntry("收件人电话", "CustomerPhone", 110, customerUnitNameMore+1),
                new ColumnEntry("收件人姓名", "CustomerName", 100,customerAddressMore+2),
                new ColumnEntry("收件人地址", "CustomerAddress", 300,customerNameMore+3)
            };

            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.MultiColumn;
            autoCompleteTextBox.Columns = sendModels;
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// 重载收件人自动完成属性(无大客户名称列)
        /// </summary>
        /// <param name="autoCompleteTextBox"></param>
        /// <param name="firstColumn">第一列为首个必须显示的列，与一码多扫无关</param>
        private void SetReceiveUserColumn(
          AutoCompleteRichTextBox autoCompleteTextBox, int firstColumn)
        {
            // Same offset logic as the AutoCompleteTextBox overload above, applied to an
            // AutoCompleteRichTextBox.
            int customerUnitNameMore = 0;
            int customerAddressMore = 0;
            int customerNameMore = 0;
            switch (firstColumn)
            {
                case 2:  //CustomerPhone
                    customerUnitNameMore = -firstColumn + 1;
                    break;
                case 3:  //CustomerName
                    customerAddressMore = -firstColumn + 1;
                    break;
                case 4:  //CustomerAddress
                    customerNameMore = -firstColumn + 1;
                    break;
            }
            ColumnEntryCollection sendModels = new ColumnEntryCollection
            {
                new ColumnEntry("收件人手机", "CustomerMobile", 110, 0),
                new ColumnEntry("收件人电话", "CustomerPhone", 110, customerUnitNameMore+1),
                new ColumnEntry("收件人姓名", "CustomerName", 100,customerAddressMore+2),
                new ColumnEntry("收件人地址", "CustomerAddress", 300,customerNameMore+3)
            };
            autoCompleteTextBox.ListMode = AutoCompleteRichTextBox.ListStyleMode.MultiColumn;
            autoCompleteTextBox.Columns = sendModels;
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// 自动完成,城市控件
        /// 带自动完成控件
        /// </summary>
        public void InitCityAutoComplete(AutoCompleteRichTextBox textBox)
        {
            // City lookup shows one NAME column; trigger and popup width are set before the data
            // source and columns are attached.
            textBox.NoSelectClear = false;
            textBox.ListMode = AutoCompleteRichTextBox.ListStyleMode.MultiColumn;
            textBox.Triggers = MdmAutoCompleteHelper.GetTrigger(0);
            textBox.PopupWidth = 300;
            // Suggestions come from the area data source restricted to city-level entries.
            textBox.AutoCompleteGetData = new AreaRichAutoCompleteGetData(AreaRichAutoCompleteGetData.SearchType.City);
            ColumnEntryCollection columns = new ColumnEntryCollection {
                new ColumnEntry("城市", "NAME", 220, 0)
            };
            textBox.Columns = columns;
        }

        /// <summary>
        /// 自动完成,区县控件
        /// </summary>
        public void InitTownAutoComplete(AutoCompleteRichTextBox textBox)
        {
            // County lookup uses the same trigger and data source class as the city box, but
            // searches town-level entries and lists the parent city next to each county.
            textBox.NoSelectClear = false;
            textBox.ListMode = AutoCompleteRichTextBox.ListStyleMode.MultiColumn;
            textBox.Triggers = MdmAutoCompleteHelper.GetTrigger(0);
            textBox.PopupWidth = 300;
            textBox.AutoCompleteGetData = new AreaRichAutoCompleteGetData(AreaRichAutoCompleteGetData.SearchType.Town);
            ColumnEntryCollection columns = new ColumnEntryCollection {
                new ColumnEntry("区县", "NAME", 220, 0),
                 new ColumnEntry("城市", "PARENT_NAME", 220, 0)
            };
            // This second assignment runs after the first, so the popup ends up 480 wide to fit
            // the two 220-wide columns.
            textBox.PopupWidth = 480;
            textBox.Columns = columns;
        }

        private void InitAutoComponent()
        {
            // Taker code, station and both area pairs get their autocomplete before the phone
            // boxes; the sender and receiver city and county boxes share the helpers above.
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtTakeUserCode);

            atxtTakeUserName.NoSelectClear = false;

            //收件人省份城市
            InitCityAutoComplete(atxtReceiveCity);
            //收件地级市（区县）
            InitTownAutoComplete(atxtReceiveCounty);
            //根据目的站编码搜索目的地
            MdmAutoCompleteHelper.InitStationAutoComplete(atxtDesOrg);

            //寄件人省份城市
            InitCityAutoComplete(atxtSendCity);
            InitTownAutoComplete(atxtSendCounty);

            //收/寄件人手机
            SetSendUserColumn(atxtSendPhone, 1);
            atxtSendTel.NoSelectClear = false;
            // firstColumn 1 matches no case in SetSendUserColumn, so the sender phone popup keeps
            // the base values 1 to 5 across its five columns.
            atxtSendPhone.PopupWidth = 700;
            atxtSendPhone.Triggers = MdmAutoCompleteHelper.GetTrigger(7);
            atxtSendPhone.AutoCompleteGetData =
                new SendAutoCompleteGetDataByPhone();

            atxtSendTel.NoSelectClear = false;

            atxtReceivePhone.Triggers = MdmAutoCompleteHelper.GetTrigger(7);
            atxtReceivePhone.AutoCompleteGetData =
                new ReceiveAutoCompleteGetDataByPhone();
            // firstColumn 2 sets the receiver phone column to 0 alongside the mobile column, which
            // is always 0.
            SetReceiveUserColumn(atxtReceivePhone, 2);
            atxtReceiveTel.NoSelectClear = false;

            atxtReceivePhone.PopupWidth = 700;
        }

        /// <summary>
        /// 初始化界面上的文本内容
        /// </summary>
        private void InitLanguage()
        {
            // englishProperty comes from the language helper and chineseProperty from the
            // InputType entry in the base settings; each control is handed one of the two.
            string englishProperty = LanguageHelper.GetEnglish();
            string chineseProperty = ((Settings)BaseSettings.Instance()).GetString("InputType");
            languageProvider1.SetLanguage(this.txtWaybillNo, englishProperty);
            languageProvider1.SetLanguage(this.atxtTakeUserCode, englishProperty);

            // In the sender group the city and county boxes take the settings value while codes,
            // phone, station code and telephone take the English one.
            languageProvider1.SetLanguage(this.atxtSendCity, chineseProperty);
            languageProvider1.SetLanguage(this.atxtSendCounty, chineseProperty);
            languageProvider1.SetLanguage(this.atxtSendCustomerCode, englishProperty);
            languageProvider1.SetLanguage(this.atxtSendPhone, englishProperty);
            languageProvider1.SetLanguage(this.atxtSendStationCode, englishProperty);
            languageProvider1.SetLanguage(this.atxtSendTel, englishProperty);

            // In the receiver group city and county take the English value, customer name and
            // telephone take the settings value, and the remaining boxes take the English value.
            languageProvider1.SetLanguage(this.atxtReceiveCity, englishProperty);
            languageProvider1.SetLanguage(this.atxtReceiveCounty, englishProperty);
            languageProvider1.SetLanguage(this.atxtReceiveCustomerName, chineseProperty);
            languageProvider1.SetLanguage(this.atxtReceivePhone, englishProperty);
            languageProvider1.SetLanguage(this.atxtReceiveTel, chineseProperty);
            languageProvider1.SetLanguage(this.atxtDesOrg, englishProperty);

            // Amounts, dimensions, weight and count all take the English value.
            languageProvider1.SetLanguage(this.txtTransportAmt, englishProperty);
            languageProvider1.SetLanguage(this.txtWeight, englishProperty);
            languageProvider1.SetLanguage(this.txtLong, englishProperty);
            languageProvider1.SetLanguage(this.txtWidth, englishProperty);
            languageProvider1.SetLanguage(this.txtHeight, englishProperty);
            languageProvider1.SetLanguage(this.txtCount, englishProperty);
            languageProvider1.SetLanguage(this.txtCollectionAmt, englishProperty);
            languageProvider1.SetLanguage(this.txtServiceAmt, englishProperty);
            languageProvider1.SetLanguage(this.txtSupportAmt, englishProperty);

            // Free-text fields, names and addresses take the settings value.
            languageProvider1.SetLanguage(this.txtRemark, chineseProperty);
            languageProvider1.SetLanguage(this.txtContent, chineseProperty);

            languageProvider1.SetLanguage(this.atxtSendName, chineseProperty);
            languageProvider1.SetLanguage(this.atxtSendAddress, chineseProperty);
            languageProvider1.SetLanguage(this.atxtReceiveName, chineseProperty);
            languageProvider1.SetLanguage(this.atxtReceiveAddress, chineseProperty);
        }

        private void txtLong_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // All three dimensions must hold non-blank text after trimming; if any is blank
                // the volume box is emptied rather than left stale.
                if (!string.IsNullOrEmpty(txtHeight.Text.Trim()) && !string.IsNullOrEmpty(txtWidth.Text.Trim()) && !string.IsNullOrEmpty(txtLong.Text.Trim()))
                {
                    txtVolume.Text = (Convert.ToDouble(txtHeight.Text.Trim()) * Convert.ToDouble(txtWidth.Text.Trim()) * Convert.ToDouble(txtLong.Text.Trim())).ToString("0.00");
                }
                else
                {
                    txtVolume.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void txtTransportAmt_Leave(System.Object sender, System.EventArgs e)
        {
            // Each amount defaults to 0 so an empty box adds nothing to the total.
            double transprotAmt = 0;
            double toPaymentAmt = 0;
            double serviceAmt = 0;
            double collection = 0;
            try
            {
                if (!String.IsNullOrEmpty(txtTransportAmt.Text))
                    transprotAmt = Convert.ToDouble(txtTransportAmt.Text);

                if (!String.IsNullOrEmpty(txtToPaymentAmt.Text))
                    toPaymentAmt = Convert.ToDouble(txtToPaymentAmt.Text);

                if (!String.IsNullOrEmpty(txtServiceAmt.Text))
                    serviceAmt = Convert.ToDouble(txtServiceAmt.Text);

                if (!String.IsNullOrEmpty(txtCollectionAmt.Text))
                    collection = Convert.ToDouble(txtCollectionAmt.Text);

                // Total is freight + to-pay + service + collection, e.g. 12, empty, 3.5 and 100
                // give "115.50".
                txtTotalAmt.Text = (transprotAmt + toPaymentAmt + serviceAmt + collection).ToString("0.00");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 热键处理
        /// </summary>
        /// <param name="m"></param>
        public override void HotKeyProccess(Message m)
        {
            // If reading WParam fails the error is only logged and hotKeyId stays 0, which matches
            // none of the tab cases.
            int hotKeyId = 0;
            try
            {
                hotKeyId = (int)m.WParam;
            }
            catch (Exception ex)
            {
                Logger.Write("HotKeyProccess" + ex);
            }
            //焦点切换
            try
            {
                // IDs 1041 to 1044 select tab pages 0 to 3; the switch runs before the tab check
                // below, so after 1041 the first-tab switch is also evaluated, though 1041 matches
                // none of its cases.
                switch (hotKeyId)
                {
                    // 切换到第一个标签页（Ctrl+Shift+Q）
                    case 1041:
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        break;
                    // 切换焦点到基本信息页（Ctrl+Shift+W）
                    case 1042:
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        break;
                    // 切换焦点到托寄物品页（Ctrl+Shift+E）
                    case 1043:
                        xtraTabControl1.SelectedTabPageIndex = 2;
                        break;
                    // 切换焦点到寄件人查询页（Ctrl+Shift+R）
                    case 1044:
                        xtraTabControl1.SelectedTabPageIndex = 3;
                        break;
                }
                // Focus, selection and action keys work only while the first tab page is selected;
                // on other pages they are ignored.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    // This switch casts m.WParam again rather than using hotKeyId, and any
                    // exception it raises is caught below.
                    switch ((int)m.WParam)
                    {
                        //切换焦点到寄件人手机（Ctrl+Alt+Q）
                        case 3010:
                            atxtSendPhone.Focus();
                            atxtSendPhone.SelectAll();
                            break;
                        // 切换焦点到收件人手机（Ctrl+Alt+W）
                        case 3011:
                            atxtReceivePhone.Focus();
                            atxtReceivePhone.SelectAll();
                            break;
                        // 切换焦点到运单号（Ctrl+Alt+E）
                        case 3012:
                            txtWaybillNo.Focus();
                            txtWaybillNo.SelectAll();
                            break;
                        // 切换焦点到长度（Ctrl+Alt+R）
                        case 3013:
                            txtLong.Focus();
                            txtLong.SelectAll();
                            break;
                        // 切换焦点到到付金额（Ctrl+Alt+Z）
                        case 3014:
                            txtToPaymentAmt.Focus();
                            txtToPaymentAmt.SelectAll();
                            break;
                        // 切换焦点到运费（Ctrl+Alt+X）
                        case 3015:
                            txtTransportAmt.Focus();
                            txtTransportAmt.SelectAll();
                            break;
                        //Ctrl+Alt+S	选择“标准快递”
                        case 1032:
                            rgExpressType.SelectedIndex = 0;
                            break;
                        //Ctrl+Alt+C	选择“节约快递”
                        case 1026:
                            rgExpressType.SelectedIndex = 1;
                            break;
                        //Ctrl+Shift+S	选择“现金”
                        case 1014:
                            rgPayType.SelectedIndex = 0;
                            break;
                        //Ctrl+Shift+C	选择“月结”
                        case 1027:
                            rgPayType.SelectedIndex = 1;
                            break;
                        // Calls the save button handler directly with a null sender after logging
                        // the start time of the hot-key save.
                        case 1028:
                            //保存运单
                            Logger.Write("begin HotKey HotKeyCtrlS:" + CoreTime.SystemTime);
                            this.btnSave_Click(null, new EventArgs());
                            break;
                        // 清除寄件人信息（Ctrl+A）
                        case 1015:
                            btnClearSendUserInfo_Click(null, new EventArgs());
                            break;
                        case 1016:
                            btnClearReceiveUserInfo_Click(null, new EventArgs());
                            break;
                        // These IDs toggle checkboxes through IsChecked, so a hidden or disabled
                        // box is left as it is.
                        case 2010:
                            IsChecked(chkToPay);
                            break;
                        case 2011:
                            IsChecked(chkCollection);
                            break;
                        case 2012:
                            IsChecked(chkCivilToPay);
                            break;
                        case 2014:
                            IsChecked(chkLockSend);
                            break;
                        case 2016:
                            // The destination-search handler is called with null sender and null
                            // event arguments.
                            btnSearchDesCode_Click(null, null);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void IsChecked(CheckEdit checkEdit)
        {
            // Toggles only a box that is both visible and enabled, so a hot key or Ctrl+Enter
            // cannot change an option the form has hidden or locked.
            if (checkEdit.Visible && checkEdit.Enabled)
                checkEdit.Checked = !checkEdit.Checked;
        }

        //chkToPay            到付
        //txtToPaymentAmt     到付金额
        //chkCollection       代收货款
        //txtCollectionAmt    代收货款金额
        //chkCivilToPay       文件到付
        //txtTransportAmt     运费

        /// <summary>
        /// 行改变状态时,更改到付金额等能否输入状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkToPay_CheckStateChanged(object sender, System.EventArgs e)
        {
            try
            {
                // To-pay amount and freight are exclusive for input: whichever one is disabled is
                // also emptied.
                if (chkToPay.Checked)
                {
                    txtToPaymentAmt.Enabled = true;
                    txtTransportAmt.Enabled = false;
                    txtTransportAmt.Text = String.Empty;
                }
                else
                {
                    txtToPaymentAmt.Enabled = false;
                    txtToPaymentAmt.Text = String.Empty;
                    txtTransportAmt.Enabled = true;
                }
                // Called after the enabled states are set, so it runs against the new state.
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 行改变状态时,更改代收货款金额能否输入状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCollection_CheckStateChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Both branches clear the collection amount, so any toggle discards the earlier
                // value; only the enabled state follows the box.
                if (chkCollection.Checked)
                {
                    txtCollectionAmt.Enabled = true;
                    txtCollectionAmt.Text = String.Empty;
                }
                else
                {
                    txtCollectionAmt.Enabled = false;
                    txtCollectionAmt.Text = String.Empty;
                }
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// 行改变状态时,更改公文资料到付金额、运费能否输入状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCivilToPay_CheckStateChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Shares txtToPaymentAmt and txtTransportAmt with chkToPay, so the box changed
                // last decides their state; unchecking either disables the to-pay amount even if
                // the other box is still checked.
                if (chkCivilToPay.Checked)
                {
                    txtToPaymentAmt.Enabled = true;
                    txtTransportAmt.Enabled = false;
                    txtTransportAmt.Text = String.Empty;
                }
                else
                {
                    txtToPaymentAmt.Enabled = false;
                    txtToPaymentAmt.Text = String.Empty;
                    txtTransportAmt.Enabled = true;
                }
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 快捷键实现定义

        /// <summary>
        /// txtToPaymentAmt KeyDown 事件
        /// Enter 进入文本框 txtCollectionAmt
        /// </summary>
        private void txtToPaymentAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the collection amount whether or not that box is enabled for
            // input.
            if (e.KeyCode == Keys.Enter)
            {
                JumpTxtCollection();
            }
        }

        /// <summary>
        /// txtCollectionAmt KeyDown 事件
        /// Enter 进入寄件人信息
        /// </summary>
        private void txtCollectionAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter leaves the amount section for the sender fields.
            if (e.KeyCode == Keys.Enter)
            {
                this.JumpSendUser();
            }
            //CTRL+UP 跳转到 txtToPaymentAmt
            if ((Control.ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Up)
            {
                // Ctrl+Up goes back to the to-pay amount when it accepts input, otherwise to the
                // to-pay checkbox that enables it.
                if (txtToPaymentAmt.Enabled)
                {
                    txtToPaymentAmt.Focus();
                }
                else
                {
                    chkToPay.Focus();
                }
            }
        }

        /// <summary>
        /// chkToPay KeyDown 事件
        /// Enter 进入 chkCollection
        /// CTRL+Enter 选中或取消 到付
        /// </summary>
        private void chkToPay_KeyDown(object sender, KeyEventArgs e)
        {
            // Control.ModifierKeys reads the current keyboard state. The two tests are
            // independent, so Ctrl+Enter first toggles the box and then also matches the Enter
            // test and moves focus to chkCollection.
            if ((Control.ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Enter)
            {
                IsChecked(this.chkToPay);
            }

            if (e.KeyCode == Keys.Enter)
            {
                chkCollection.Focus();
            }
        }

        /// <summary>
        /// chkCollection KeyDown 事件
        /// Enter 进入 chkCivilToPay
        /// Ctrl+Enter 选中或取消 代收货款
        /// </summary>
        private void chkCollection_KeyDown(object sender, KeyEventArgs e)
        {
            // As with chkToPay, Ctrl+Enter toggles and then moves focus on to chkCivilToPay.
            if ((Control.ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Enter)
            {
                IsChecked(this.chkCollection);
            }
            if (e.KeyCode == Keys.Enter)
            {
                chkCivilToPay.Focus();
            }
        }

        /// <summary>
        /// chkCivilToPay KeyDown 事件
        /// Ctrl+Enter 选中或取消 文书到付
        /// Enter 跳转到付相关输入
        /// </summary>
        private void chkCivilToPay_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter toggles and then also runs JumptxtToPay, as plain Enter does.
            if ((Control.ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Enter)
            {
                IsChecked(this.chkCivilToPay);
            }
            if (e.KeyCode == Keys.Enter)
            {
                JumptxtToPay();
            }
        }

        /// <summary>
        /// 清除文本框信息
        /// </summary>
        /// <param name="clearWaybillNo"></param>
        private void ClearText(bool clearWaybillNo)
        {
            // Resets the form for the next bill; the waybill number is kept when clearWaybillNo is
            // false.
            UpTxtWaybillNoValue = string.Empty;


            if (clearWaybillNo)
                txtWaybillNo.Text = String.Empty;
            // Re-enables both layout groups and empties the taker name and code before InitTextBox
            // runs.
            this.layoutControlGroup8.Enabled = this.layoutControlGroup3.Enabled = true;
            atxtTakeUserName.Text = atxtTakeUserCode.Text = string.Empty;

            InitTextBox();

            //清空选中的Radio按钮的值为第一项
            rgExpressType.SelectedIndex = 0;

            rgPayType.SelectedIndex = 0;

            //清空下拉列表
            cbbExpressType.ItemIndex = 0;

            //CheckedEdit复选框为False
            chkToPay.Checked = chkCollection.Checked = chkCivilToPay.Checked = false;

            //保价、服务、运费及合计金额均清空
            txtSupportAmt.Text = txtServiceAmt.Text = txtTransportAmt.Text = txtTotalAmt.Text = String.Empty;

            // With chkLockSend checked the whole sender block, its area tags, province code and
            // SMS choices survive the reset, so consecutive bills from one sender need no
            // re-entry.
            if (!chkLockSend.Checked)
            {
                atxtSendTel.Text = atxtSendPhone.Text = atxtSendCounty.Text = atxtSendName.Text =
                    atxtSendCustomerCode.Text = atxtSendCustomerName.Text =
                       atxtSendCity.Text = atxtSendProv.Text = atxtSendAddress.Text =
                        atxtSendStationCode.Text = atxtSendCounty.Text = String.Empty;

                // Tags and SendProvinceCode hold the selected area codes, so they are nulled with
                // the texts to keep text and codes consistent.
                atxtSendCity.Tag = atxtSendCounty.Tag = SendProvinceCode = null;

                //短信通知
                chkSendQianShouMsg.Checked = chkSendPaiSongMsg.Checked = chkSendLanShouMsg.Checked = false;
            }

            // The receiver block is cleared every time, including the destination station and its
            // tag.
            atxtReceiveTel.Text = atxtReceivePhone.Text = atxtReceiveCity.Text = atxtReceiveCounty.Text = atxtReceiveName.Text =
                atxtReceiveCustomerName.Text = atxtReceiveCounty.Text = atxtReceiveAddress.Text =
                atxtDesOrg.Text = String.Empty;
            atxtDesOrg.Tag = atxtReceiveCity.Tag = atxtReceiveCounty.Tag = ReceiveProvinceCode = null;

            //规格配货
            txtHeight.Text = txtWidth.Text = txtLong.Text = txtVolume.Text = txtWeight.Text =
                txtRemark.Text = txtContent.Text = txtCount.Text = String.Empty;

        }

        /// <summary>
        /// 设置寄件人部门省市区；备件状态下
        /// </summary>
        private void SetSendDistrict()
        {
            // Looks up the logged-in user's station in the org data; if the station or its
            // district is not found nothing on the form changes.
            DataRowView drvOrg = OrgDataService.FindOrgByCode(AuthManager.AuthUserInfo.StationId);
            if (drvOrg != null)
            {
                // The district id is read with "as string", so a non-string value becomes null
                // before the district lookup.
                var districtId = drvOrg["DISTRICT_ID"] as string;
                DataRow drDistrict = DistrictService.FindDistrict(districtId);
                if (drDistrict != null)
                {
                    // DISTRICT_LEVEL goes through Convert.ToInt32, and there is no try block here,
                    // so a failed conversion propagates to the caller.
                    var districtLevel = Convert.ToInt32(drDistrict["DISTRICT_LEVEL"]);
                    var districtCode = drDistrict["CODE"] as string;
                    var districtName = drDistrict["NAME"] as string;
                    DataRow temDr;

                    // Level 2 fills only the province; level 3 resolves the city row and hands it
                    // to SetSendCity; level 4 resolves the parent city and also fills the county;
                    // other levels change nothing.
                    switch (districtLevel)
                    {
                        case 2: //省
                            atxtSendProv.Text = districtName;
                            SendProvinceCode = districtCode;
                            break;
                        case 3: //市
                            temDr = DistrictService.FindCityName(districtCode);
                            SetSendCity(temDr);
                            break;
                        case 4: //区县
                            // For a county the parent city is found through PARENT_CODE of the
                            // district-name row; if that row is missing the city is skipped but
                            // the county is still filled below.
                            DataRow drDistrictName = DistrictService.FindDistrictName(districtCode);
                            if (drDistrictName != null)
                            {
                                string sCityCode = drDistrictName["PARENT_CODE"] as string;
                                temDr = DistrictService.FindCityName(sCityCode);
                                SetSendCity(temDr);
                            }
                            // The county text shows the name and the Tag keeps the code, matching
                            // how ClearText clears both.
                            atxtSendCounty.Text = districtName;
                            atxtSendCounty.Tag = districtCode;
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
