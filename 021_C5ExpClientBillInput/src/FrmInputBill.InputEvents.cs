/*
 * Drives keyboard and field behaviour on the pickup bill entry form (揽件录入). InitAutoComponent
 * wires the sender and receiver autocomplete boxes to their data sources and column layouts, and
 * SetReceiveUserColumn builds the receiver layout. InitLanguage sets the input language of each
 * field. Leave handlers recompute the volume and the total amount from the form's text boxes.
 * HotKeyProccess switches tab pages first, and only on the first page moves focus, sets radio
 * groups, toggles checkboxes or calls the save, reset and clear handlers. The checkbox and KeyDown
 * handlers enable or clear the amount boxes and pass focus along a fixed Enter-key chain.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.DataAccess;
using C5.Mdm.Service.ServiceContract;
using NORRAREL.Framework.Utility;
using C5.Common.Client.Control;
using C5.Common.Client;
using NORRAREL.Framework.Client.BaseConfig;
using C5.Mdm.Client.Service;
using C5.Exp.Service.Contract;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service.AutoCompleteData;
using NORRAREL.Framework.Client.CoreManager.AutoCompleteManager;
using C5.Framework.Service.SystemManager;
using System.Text;
using C5.Common.Client.Service;
using C5.Exp.Client.BillRepeat;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NORRAREL.Framework.Client.FileHelper;
using C5.Exp.Client.BillInput.ToGiveOtherExpressCompany;
using NORRAREL.SecurityCenter.Core;
using C5.Exp.Client.BillInput.takeCode;
using Microsoft.VisualBasic;
using NORRAREL.Framework.Client.DataAccess.Business;
using C5.Framework.Client.Service;
using System.Drawing.Printing;
using C5.CRM.Service.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net.WebServer;
using NORRAREL.Framework.Client.DataAccess.Database;

namespace C5.Exp.Client.BillInput
{ 
    /// <summary> 
    /// 揽件录入
    /// </summary> 
    public partial class FrmInputBill : FrmBase
    {
        /// <summary>
        /// 收件用户autoCompleteTextBox 列布局
        /// </summary>
        /// <param name="autoCompleteTextBox"></param>
        /// <param name="firstColumn"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetReceiveUserColumn(AutoCompleteTextBox autoCompleteTextBox, int firstColumn)
        {
            // Each width offset stays 0 unless firstColumn picks it, so by default the four
            // ColumnEntry fourth arguments are 0, 1, 2 and 3.
            int width = 0;
            int width2 = 0;
            int width3 = 0;
            // Only 2, 3 and 4 change an offset. For example, firstColumn 3 sets width2 to -2, so
            // the phone column's fourth argument becomes 0 and matches the name column. Any other
            // value, such as the 0 and 1 passed by InitAutoComponent, leaves the default 0, 1, 2,
            // 3.
            switch (firstColumn)
            {
                case 2:
                    width = -firstColumn + 1;
                    break;
                case 3:
                    width2 = -firstColumn + 1;
                    break;
                case 4:
                    width3 = -firstColumn + 1;
                    break;
            }

            // The column order is fixed: name, landline, mobile, address, with the widths given in
            // the third argument. The field names are the keys the autocomplete rows are read by,
            // and they are spelled here as "recieve…", so they must match the data source.
            ColumnEntryCollection cols = new ColumnEntryCollection();
            cols.Add(new ColumnEntry("收件人", "recieveName", 110, 000));
            cols.Add(new ColumnEntry("座机号码", "recieveTel", 110, width + 1));
            cols.Add(new ColumnEntry("手机号码", "recievePhone", 100, width2 + 2));
            cols.Add(new ColumnEntry("收件地址", "recieveAddr", 300, width3 + 3));

            // The list mode is set to MultiColumn before the column collection is assigned to the
            // box.
            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.MultiColumn;
            autoCompleteTextBox.Columns = cols;
            ////去掉默认的选择clear效果
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// Configures every sender and receiver autocomplete box on the form: the lookup triggers,
        /// the data source objects, the column layouts and the popup widths. The name boxes, the
        /// receiving city, county and station boxes, and the sending city and county boxes get no
        /// custom data source here. They are set up only through MdmAutoCompleteHelper or the
        /// NoSelectClear flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitAutoComponent()
        {
            //初始化大客户编码autoComplete
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtTakeUserCode);
            // NoSelectClear is set to false on the three name boxes, the same as
            // SetReceiveUserColumn does for the receiver phone boxes.
            atxtTakeUserName.NoSelectClear = false;
            atxtSendName.NoSelectClear = false;
            atxtReceiveName.NoSelectClear = false;
            ////收方
            MdmAutoCompleteHelper.InitCityAutoComplete(atxtReceiveCity);
            MdmAutoCompleteHelper.InitTownAutoComplete(atxtReceiveCounty);
            MdmAutoCompleteHelper.InitStationAutoComplete(atxtDesOrg);
            ////寄方
            MdmAutoCompleteHelper.InitCityAutoComplete(atxtSendCity);
            MdmAutoCompleteHelper.InitTownAutoComplete(atxtSendCounty);
            //// 初始化寄件用户列数据
            SetSendUserColumn(atxtSendPhone, 2);
            SetSendUserColumn(atxtSendTel, 3);
            SetSendUserColumn(atxtSendCustomerCode, 4);
            SetSendUserColumn(atxtSendStationCode, 6);
            SetSendUserAddressColumn(atxtSendAddress);
            ////autoCompleteTextBox 获取或设置触发自动完成查找数据库的事件
            atxtSendPhone.Triggers = MdmAutoCompleteHelper.GetTrigger(7);
            atxtSendTel.Triggers = MdmAutoCompleteHelper.GetTrigger(7);
            atxtSendAddress.Triggers = MdmAutoCompleteHelper.GetTrigger(2);
            atxtSendCustomerCode.Triggers = MdmAutoCompleteHelper.GetTrigger(3);
            atxtSendStationCode.Triggers = MdmAutoCompleteHelper.GetTrigger(1);
            ////autoCompleteTextBox 第一列数据加载事件
            atxtSendPhone.AutoCompleteGetData = new SendAutoCompleteGetDataByPhone();
            atxtSendTel.AutoCompleteGetData = new SendAutoCompleteGetDataByPhone();
            atxtSendAddress.AutoCompleteGetData = new SendAutoCompleteGetDataByAddress();
            atxtSendCustomerCode.AutoCompleteGetData = new SendAutoCompleteGetDataByCode();
            atxtSendStationCode.AutoCompleteGetData = new SendAutoCompleteGetDataByStationCode();

            ////设置自动完成列的宽度
            atxtSendPhone.PopupWidth = atxtSendTel.PopupWidth = atxtSendName.PopupWidth = atxtSendCustomerCode.PopupWidth = atxtSendStationCode.PopupWidth = 800;
            // The chained assignment above gives five sender boxes, including atxtSendName, an
            // 800-wide popup. The address box, which shows a single-layout list, gets 400.
            atxtSendAddress.PopupWidth = 400;

            ////初始化 收件用户列
            atxtReceivePhone.Triggers = MdmAutoCompleteHelper.GetTrigger(7);
            atxtReceiveTel.Triggers = MdmAutoCompleteHelper.GetTrigger(7);
            ////autoCompleteTextBox 第一列数据加载事件
            atxtReceivePhone.AutoCompleteGetData = new ReceiveAutoCompleteGetDataByPhone();
            atxtReceiveTel.AutoCompleteGetData = new ReceiveAutoCompleteGetDataByPhone();
            // Both values fall outside the 2, 3 and 4 cases in SetReceiveUserColumn, so the two
            // receiver boxes get the same default column order.
            SetReceiveUserColumn(atxtReceivePhone, 0);
            SetReceiveUserColumn(atxtReceiveTel, 1);
            //// 设置下拉窗口的宽度
            atxtReceivePhone.PopupWidth = atxtReceiveTel.PopupWidth = 700;


        }

        /// <summary>
        /// Assigns an input language to each entry field through languageProvider1. Numeric and
        /// code fields get the value from LanguageHelper.GetEnglish, and free-text fields get the
        /// locally configured language. Fields not listed here keep whatever languageProvider1
        /// already holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void InitLanguage()
            {
                #region 多语言设置代码
                
                // strChinese is read from the local settings under BaseSettings.LocalLanguageType,
                // so it is whatever language the client is configured with, not a fixed value.
                string strEnglish = LanguageHelper.GetEnglish();
                string strChinese = ((Settings)BaseSettings.Instance()).GetString(BaseSettings.LocalLanguageType);
                //// 运单号
                languageProvider1.SetLanguage(this.txtWaybillNo, strEnglish);
                //// 大客户编码		
                languageProvider1.SetLanguage(this.atxtTakeUserCode, strEnglish);
                //// 寄件客户编码		
                languageProvider1.SetLanguage(this.atxtSendCustomerCode, strEnglish);
                
                //// 寄件人手机
                languageProvider1.SetLanguage(this.atxtSendPhone, strEnglish);

                //// 寄件网点编码
                languageProvider1.SetLanguage(this.atxtSendStationCode, strEnglish);
                //// 寄件人座机
                languageProvider1.SetLanguage(this.atxtSendTel, strEnglish);
                //// 收件客户名称
                languageProvider1.SetLanguage(this.atxtReceiveCustomerName, strChinese);
                //// 收件人手机、收件人座机
                languageProvider1.SetLanguage(this.atxtReceivePhone, strEnglish);
                // The receiver's landline uses the local language, while the receiver's mobile on
                // the line above uses strEnglish.
                languageProvider1.SetLanguage(this.atxtReceiveTel, strChinese);
                //// 运费
                languageProvider1.SetLanguage(this.txtTransportAmt, strEnglish);
                //// 重量	
                languageProvider1.SetLanguage(this.txtWeight, strEnglish);
                //// 长		
                languageProvider1.SetLanguage(this.txtLong, strEnglish);

                //// 宽		
                languageProvider1.SetLanguage(this.txtWidth, strEnglish);

                //// 高	
                languageProvider1.SetLanguage(this.txtHeight, strEnglish);
                //// 件数1
                languageProvider1.SetLanguage(this.txtCountOne, strEnglish);
                //// 件数2
                languageProvider1.SetLanguage(this.txtCountTwo, strEnglish);
                //// 件数3
                languageProvider1.SetLanguage(this.txtCountThree, strEnglish);
                //// 件数4
                languageProvider1.SetLanguage(this.txtCountFour, strEnglish);
                //// 内容1
                languageProvider1.SetLanguage(this.txtContentOne, strChinese);
                //// 内容2
                languageProvider1.SetLanguage(this.txtContentTwo, strChinese);
                //// 内容3
                languageProvider1.SetLanguage(this.txtContentThree, strChinese);
                //// 内容4
                languageProvider1.SetLanguage(this.txtContentFour, strChinese);
                //// 代收货款
                languageProvider1.SetLanguage(this.txtCollectionAmt, strEnglish);
                //// 声明保价
                languageProvider1.SetLanguage(this.txtServiceAmt, strEnglish);
                //// 包装费
                languageProvider1.SetLanguage(this.txtSupportAmt, strEnglish);
                //// 备注
                languageProvider1.SetLanguage(this.txtRemark, strChinese);
                // Sender and receiver names and addresses take the local language so that free
                // text can be typed directly.
                languageProvider1.SetLanguage(this.atxtSendName, strChinese);
                languageProvider1.SetLanguage(this.atxtSendAddress, strChinese);
                languageProvider1.SetLanguage(this.atxtReceiveName, strChinese);
                languageProvider1.SetLanguage(this.atxtReceiveAddress, strChinese);
                #endregion
            }

        /// <summary>
        /// 计算体积文本框失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtLong_Leave(object sender, EventArgs e)
        {
            // Recomputes the volume as height × width × length whenever the length box loses
            // focus. For example, 10, 20 and 30 give "6000.0000".
            try
            {
                // All three dimensions must be non-blank after trimming. If any is missing, the
                // volume is cleared instead of being computed from a partial set.
                if (!string.IsNullOrEmpty(txtHeight.Text.Trim())
                    && !string.IsNullOrEmpty(txtWidth.Text.Trim())
                    && !string.IsNullOrEmpty(txtLong.Text.Trim()))
                {
                    // 自动计算体积 公式：高*宽*长
                    this.txtVolume.Text = ((Convert.ToDouble(this.txtHeight.Text.Trim())
                                                   * Convert.ToDouble(this.txtWidth.Text.Trim())
                                                   * Convert.ToDouble(this.txtLong.Text.Trim()))).ToString("0.0000");
                }
                else
                {
                    // If a dimension is blank, any earlier volume is wiped so that it cannot go
                    // out of step with the dimensions.
                    this.txtVolume.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 金额文本框失去焦点，计算合计金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtTransportAmt_Leave(object sender, EventArgs e)
        {
            // Each amount defaults to 0, so an empty box adds nothing to the total.
            double transportAmt = 0;
            double toPaymentAmt = 0;
            double serviceAmt = 0;
            double collectionAmt = 0;
            double supportAmt = 0;
            try
            {
                //// 运费
                if (!string.IsNullOrEmpty(txtTransportAmt.Text))
                {
                    // Empty boxes are skipped by IsNullOrEmpty without trimming, so any non-empty
                    // text must parse, or the whole calculation stops in the catch.
                    transportAmt = Convert.ToDouble(txtTransportAmt.Text);
                }

                //// 到付款
                if (!string.IsNullOrEmpty(txtToPaymentAmt.Text))
                {
                    toPaymentAmt = Convert.ToDouble(txtToPaymentAmt.Text);
                }

                //// 声明价值
                if (!string.IsNullOrEmpty(txtServiceAmt.Text))
                {
                    serviceAmt = Convert.ToDouble(txtServiceAmt.Text);
                }

                //// 代收货款
                if (!string.IsNullOrEmpty(txtCollectionAmt.Text))
                {
                    collectionAmt = Convert.ToDouble(txtCollectionAmt.Text);
                }

                //// 包装费
                if (!string.IsNullOrEmpty(txtSupportAmt.Text))
                {
                    supportAmt = Convert.ToDouble(txtSupportAmt.Text);
                }

                // The total is the plain sum of freight, to-pay amount, declared value, collection
                // amount and packing fee. For example, 12 + 0 + 0 + 50 + 3 gives "65.0000".
                this.txtTotalAmt.Text = (transportAmt
                    + toPaymentAmt
                    + serviceAmt
                    + collectionAmt
                    + supportAmt).ToString("0.0000");
            }
            catch (Exception ex)
            {
                // On a parse failure the total is not updated and keeps its previous text.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 处理窗口快捷键方法
        /// </summary>
        /// <param name="m"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void HotKeyProccess(Message m)
        {
            // If reading WParam fails, keyCode stays 0 and the failure is only logged, and
            // processing continues into the switches below.
            int keyCode = 0;
            try
            {
                keyCode = (int)m.WParam;
            }
            catch (Exception err)
            {
                Logger.Write("AssignWork.HotKeyProccess()：HotKey 初始化失败．" + err);
            }

            // Ctrl+K combinations switch the tab page first. The page-0 check below reads the
            // index after this switch, so a Ctrl+K1 can make the page-0 shortcuts apply in the
            // same call.
            try
            {


                //// 全局快捷键优先级高于局部快捷键
                switch (keyCode)
                {
                    //// 切换到基本信息页面
                    case (int)HotKeyProvider.GlobalHotKeys.CtrlKHotKey1:
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        break;
                    //// 切换到所有信息页面
                    case (int)HotKeyProvider.GlobalHotKeys.CtrlKHotKey2:
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        break;
                    //// 切换到限制转寄件页面
                    case (int)HotKeyProvider.GlobalHotKeys.CtrlKHotKey3:
                        xtraTabControl1.SelectedTabPageIndex = 2;
                        break;
                    //// 切换到限制转收件页面
                    case (int)HotKeyProvider.GlobalHotKeys.CtrlKHotKey4:
                        xtraTabControl1.SelectedTabPageIndex = 3;
                        break;
                      
                }



                // Field shortcuts act only while the first tab page (index 0) is selected. On the
                // other pages only the tab-switch keys above have an effect.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    // This switch reads m.WParam directly rather than keyCode, so it does not
                    // depend on the earlier try block having succeeded.
                    switch ((int)m.WParam)
                    {
                        case (int)HotKeyProvider.GlobalHotKeys.F1ChoosefrmFormKey:
                            this.txtWaybillNo.Focus();
                            this.txtWaybillNo.SelectAll();
                            break;
                        case (int)HotKeyProvider.GlobalHotKeys.F2ChoosefrmFormKey:
                            this.txtSupportAmt.Focus();
                            this.txtSupportAmt.SelectAll();
                            break;
                        case (int)HotKeyProvider.GlobalHotKeys.F3ChoosefrmFormKey:
                            this.atxtSendPhone.Focus();
                            this.atxtSendPhone.SelectAll();
                            break;
                        case (int)HotKeyProvider.GlobalHotKeys.F4ChoosefrmFormKey:
                            this.txtLong.Focus();
                            this.txtLong.SelectAll();
                            break;
                        case (int)HotKeyProvider.GlobalHotKeys.F5ChoosefrmFormKey:
                            this.atxtReceivePhone.Focus();
                            this.atxtReceivePhone.SelectAll();
                            break;
                        case (int)HotKeyProvider.GlobalHotKeys.F6YinGaoCreFormKey:
                            this.txtTransportAmt.Focus();
                            this.txtTransportAmt.SelectAll();
                            break;
                        //// 快件
                        case (int)HotKeyProvider.GlobalHotKeys.Ctrl7ChoosefrmFormKey:
                            // Express type index 0 is 快件 and index 1 is 文件, and pay type index 0
                            // is 寄付 and index 1 is 到付, as the case comments show.
                            this.rgExpressType.SelectedIndex = 0;
                            break;
                        //// 文件
                        case (int)HotKeyProvider.GlobalHotKeys.Ctrl8ChoosefrmFormKey:
                            this.rgExpressType.SelectedIndex = 1;
                            break;
                        //// 寄付
                        case (int)HotKeyProvider.GlobalHotKeys.Ctrl0ChoosefrmFormKey:
                            this.rgPayType.SelectedIndex = 0;
                            break;
                        //// 到付
                        case (int)HotKeyProvider.GlobalHotKeys.Ctrl9ChoosefrmFormKey:
                            this.rgPayType.SelectedIndex = 1;
                            break;
                        //// 保存
                        case (int)HotKeyProvider.GlobalHotKeys.CtrlSChoosefrmFormKey:
                            // Records the moment Ctrl+S was received, before the save handler
                            // runs.
                            Logger.Write("CtrlS-begin:" + CoreTime.SystemTime);
                            // The button handlers are called with a null sender, so they must not
                            // depend on sender.
                            this.btnSave_Click(null, new EventArgs());
                            break;
                        //// 重置
                        case (int)HotKeyProvider.GlobalHotKeys.CtrlRChoosefrmFormKey:
                            this.btnReset_Click(null, new EventArgs());
                            break;
                        //// 清空寄件人信息
                        case (int)HotKeyProvider.GlobalHotKeys.CtrlLChoosefrmFormKey:
                            this.btnClearSendUserInfo_Click(null, new EventArgs());
                            break;
                        //// 清空收件人信息
                        case (int)HotKeyProvider.GlobalHotKeys.CtrlJChoosefrmFormKey:
                            this.btnClearReceiveUserInfo_Click(null, new EventArgs());
                            break;


                        //// 到付款
                        case (int)HotKeyProvider.GlobalHotKeys.Alt0ChoosefrmFormKey:
                            // IsChecked toggles the box only when it is visible and enabled. A
                            // hidden or disabled option cannot be flipped by its Alt or Shift+Ctrl
                            // shortcut.
                            this.IsChecked(chkToPay);
                            break;
                        //// 代收货款
                        case (int)HotKeyProvider.GlobalHotKeys.Alt1ChoosefrmFormKey:
                            this.IsChecked(chkCollection);
                            break;
                        //// 保价费
                        case (int)HotKeyProvider.GlobalHotKeys.Alt2ChoosefrmFormKey:
                            this.IsChecked(chkCivilToPay);
                            break;
                        //// 封存寄件
                        case (int)HotKeyProvider.GlobalHotKeys.ShiftCtrl2ChoosefrmFormKey:
                            this.IsChecked(chkLockSend);
                            break;
                        //// 收封存件
                        case (int)HotKeyProvider.GlobalHotKeys.ShiftCtrl4ChoosefrmFormKey:
                            this.IsChecked(chkLockReceive);
                            break;
                        //// 大客户编码搜索
                        case (int)HotKeyProvider.GlobalHotKeys.ReleaseChoosefrmFormKey:
                            // The search handler receives null for both sender and EventArgs.
                            this.btnSearchDesCode_Click(null, null);
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any triggered handler, including save and reset, end up here and
                // are reported through CommonUI.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 切换多选框的选中状态
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IsChecked(CheckEdit checkEdit)
        {
            // Toggles a checkbox only when the user could also click it, meaning it is visible and
            // enabled. Otherwise the call does nothing. Changing Checked raises the box's state
            // change events, so handlers such as chkToPay_CheckStateChanged run as a result.
            if (checkEdit.Visible && checkEdit.Enabled)
            {
                // Toggling inverts the current state, so two presses return the box to its
                // original value.
                checkEdit.Checked = !checkEdit.Checked;
            }
        }

        /// <summary>
        /// 到付款多选框check事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkToPay_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // To-pay and freight exclude each other. When to-pay is checked, freight is
                // disabled and emptied. When it is unchecked, the to-pay amount is disabled and
                // emptied and freight is re-enabled.
                if (chkToPay.Checked)
                {
                    this.txtToPaymentAmt.Enabled = true;
                    this.txtTransportAmt.Enabled = false;
                    this.txtTransportAmt.Text = string.Empty;
                }
                else
                {
                    this.txtToPaymentAmt.Enabled = false;
                    this.txtToPaymentAmt.Text = string.Empty;
                    this.txtTransportAmt.Enabled = true;
                }
                // JumptxtToPay is called only after the enable states have been set.
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 代收货款多选框check事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkCollection_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Both branches empty the collection amount, and only its Enabled state follows
                // the checkbox. Any amount typed before a toggle is therefore lost.
                if (chkCollection.Checked)
                {
                    this.txtCollectionAmt.Enabled = true;
                    this.txtCollectionAmt.Text = string.Empty;
                }
                else
                {
                    this.txtCollectionAmt.Enabled = false;
                    this.txtCollectionAmt.Text = string.Empty;
                }
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 保价多选框check事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkCivilToPay_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // This uses the same to-pay and freight switching as chkToPay, so checking either
                // box disables freight.
                if (chkCivilToPay.Checked)
                {
                    this.txtToPaymentAmt.Enabled = true;
                    this.txtTransportAmt.Enabled = false;
                    this.txtTransportAmt.Text = string.Empty;
                }
                else
                {
                    this.txtToPaymentAmt.Enabled = false;
                    this.txtToPaymentAmt.Text = string.Empty;
                    this.txtTransportAmt.Enabled = true;
                }
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 包装费多选框check事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkSupportAmt_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSupportAmt.Checked)
                {
                    this.txtSupportAmt.Enabled = true;
                    this.txtSupportAmt.Text = string.Empty;
                }
                else
                {
                    this.txtSupportAmt.Enabled = false;
                    this.txtSupportAmt.Text = string.Empty;
                }
                // Both branches above leave the text empty, so this check always passes. Focus
                // moves to txtSupportAmt, although Focus has no effect while the box is disabled.
                if (string.IsNullOrEmpty(txtSupportAmt.Text))
                {
                    this.txtSupportAmt.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 到付框焦点控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtToPaymentAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the to-pay amount continues the entry chain to the collection step through
            // JumpTxtCollection.
            if (e.KeyCode == Keys.Return)
            {
                this.JumpTxtCollection();
            }
        }

        /// <summary>
        /// 代收焦点控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtCollectionAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the collection amount moves on to the sender section through
                // JumpSendUser.
                this.JumpSendUser();
            }
            // ModifierKeys is the live keyboard state, so Ctrl+Up steps back to the to-pay amount
            // if it is enabled, or else to its checkbox.
            if ((ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Up)//控制键和向上键
            {
                if (this.txtToPaymentAmt.Enabled)
                {
                    this.txtToPaymentAmt.Focus();
                }
                else
                {
                    this.chkToPay.Focus();
                }
                return;
            }
        }

        /// <summary>
        /// 到付款焦点控件 Enter快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkToPay_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter toggles the box. Plain Enter below also matches that key press, so
            // Ctrl+Enter both toggles and moves focus.
            if ((ModifierKeys & Keys.Control) != 0)//控制键位
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.IsChecked(this.chkToPay);
                    
                }
            }
            // Enter on the to-pay checkbox moves to the collection checkbox, which continues on to
            // the insured-value checkbox.
            if (e.KeyCode == Keys.Return)
            {
                
                chkCollection.Focus();
            }
        }
        /// <summary>
        /// 代收焦点控件 Enter快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkCollection_KeyDown(object sender, KeyEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != 0)//控制键位
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.IsChecked(this.chkCollection);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                 
                 // This is the next link of the chain: collection, then insured value.
                 chkCivilToPay.Focus();
            }
        }
        /// <summary>
        /// 保价焦点 Enter快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkCivilToPay_KeyDown(object sender, KeyEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != 0)//控制键位 
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.IsChecked(this.chkCivilToPay);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
              
                // The chain ends by calling JumptxtToPay from the insured-value checkbox.
                this.JumptxtToPay();
            }
        }

        /// <summary>
        /// 清除输入
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearText()
        {
            // The parameterless form always calls the overload with true.
            this.ClearText(true);
        }
    }
}
