/*
 * Handles events on the bill-input form: loading an existing waybill for editing, moving focus
 * when tabs change or Enter is pressed, clearing sender and receiver fields, and checking the four
 * count boxes. When GIS mode is on, leaving the receiver address box or pressing the search button
 * geocodes the address through a CRM service call to Baidu and fills the destination outlet and
 * receiver county from the outlet data. Edit loading is driven by the DoUpdateLoadBill events of
 * the local and service user controls, which hand a WaybillInputInfo to UpdateLoadBill. On close,
 * those events and the ThreadHelper refresh subscription are detached and the UploadBillInput
 * worker is stopped. GetSendMsgFlag turns the three SMS checkboxes into a single digit flag for
 * the bill.
 */
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Exp.Eum;
using C5.Exp.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Client.CoreManager;
using C5.Framework.Service.SystemManager.ServiceContract;
using C5.Common;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.CustomException;
using NORRAREL.SecurityCenter.Core.SecurityToken;
using C5.Exp.Client.BillInput.UserControl;
using C5.Exp.Client.Service;
using Application = System.Windows.Forms.Application;
namespace C5.Exp.Client.BillInput
{
    public partial class FrmInputBill : FrmBase
    {
        private void SetIsDBillUpdate(bool isDBillUpdate)
        {
            // One flag controls both the waybill-number update state and whether the sender
            // customer picker and sender name box can be edited.
            IsNotDBillUpdateWaybillNo = isDBillUpdate;
            btnSelectSendCustomer.Enabled = isDBillUpdate;
            atxtSendName.Enabled = isDBillUpdate;
        }


        /// <summary>
        /// 运单修改加载
        /// </summary>
        /// <param name="info"></param>
        void UpdateLoadBill(WaybillInputInfo info)
        {
            // Any failure while loading is wrapped in one generic load error, including a customer
            // limit that cannot be parsed as a number.
            try
            {
                if (info != null)
                {
                    // Switches to the single-bill tab first so the fields filled below are the
                    // ones on screen.
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                    txtWaybillNo.Text = info.WaybillNo;
                    var customer = CustomerService.FindSendCustomerInfoByCode(info.SenderCustomerCode);
                    if (customer != null)
                    {
                        GetAmountLimit = Convert.ToDouble(string.Concat(customer["COD_AMOUNT_LIMIT"]) == "" ? 0 : customer["COD_AMOUNT_LIMIT"]);
                    }
                    // 修改单票的时候修改的是单票的时候取消可修改保价选项
                    isCanUpdateInsured = true;
                    // isCanUpdateInsured is reset to true on every load and set false only when
                    // CpuId is "31" and AuxOpCode is "55"; UpdateWaybillNoInfo is kept only in the
                    // "31" case.
                    if (!string.IsNullOrEmpty(info.CpuId) && info.CpuId == "31")
                    {
                        UpdateWaybillNoInfo = info;
                        if (UpdateWaybillNoInfo.AuxOpCode == "55")
                        {
                            isCanUpdateInsured = false;
                        }
                    }
                    // Fills the form from the waybill; the true argument is passed because this is
                    // an edit load.
                    this.SetText(info, true);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(new Exception("运单加载失败,请联系客服", ex));
            }
        }

        /// <summary>
        /// 国际件运单修改加载
        /// </summary>
        /// <param name="info"></param>
        void UpdateLoadForeignBill(WaybillInputInfo info)
        {
            try
            {
                if (info != null)
                {
                    // Tab index 5 hosts the international input control, which does the actual
                    // loading of the foreign waybill.
                    this.xtraTabControl1.SelectedTabPageIndex = 5;
                    this.ucInternationalInputBill1.UpdateLoadForeignBill(info);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(new Exception("运单加载失败,请联系客服", ex));
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Tabs 3 and 4 share the same check-bill control, so both focus it; index 5 and any
            // other index get no focus change.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0: //单票录单
                    txtWaybillNo.Focus();
                    break;
                case 1://服务性业务
                    ucSelectServiceBill1.SetFirstFouce();
                    break;
                case 2://同城/省内业务
                    ucSelectLocalBill1.SetFirstFouce();
                    break;
                case 3://陆运事业部
                    this.ucCheckBillInput1.SetDefaultFocus();
                    break;
                case 4://汽运
                    this.ucCheckBillInput1.SetDefaultFocus();
                    break;
                default:
                    break;
            }
        }

        private void FrmInputBill_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Detaches the handlers added for edit loading and the background refresh so the
                // closed form is no longer called back; the worker is stopped after its event is
                // removed.
                ucSelectLocalBill1.DoUpdateLoadBill -= UpdateLoadBill;
                ucSelectServiceBill1.DoUpdateLoadBill -= UpdateLoadBill;
                ThreadHelper threadHelper = ThreadHelper.CreateInstance();
                threadHelper.UnEvent<UploadBillInput>(this.DoRefresh);
                threadHelper.Stop<UploadBillInput>();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(new Exception("录单关闭异常，请联系客服", ex));
            }
        }

        private void SetMessage(string msg)
        {
            SetMessage(msg, false);
        }

        /// <summary>
        /// Empty messages are ignored; without sound the text goes to a notice box and the success
        /// label is cleared, with sound it only replaces the label text.
        /// </summary>
        private void SetMessage(string msg, bool isSound)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                if (!isSound)
                {
                    CommonUI.ShowNoticeMessageBox(msg);
                    this.lblSuccessMsg.Text = "";
                }
                else
                {
                    this.lblSuccessMsg.Text = msg;
                }
            }
        }

        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter clears the static SetWayBillNo, then jumps to the collector code if no
            // collector name is filled yet, otherwise to the sender county with its text selected
            // for overwriting.
            if (e.KeyCode == Keys.Enter)
            {
                FrmInputBill.SetWayBillNo = "";
                if (string.IsNullOrEmpty(atxtTakeUserName.Text))
                {
                    atxtTakeUserCode.Focus();
                }
                else
                {
                    atxtSendCounty.Focus();
                    atxtSendCounty.SelectAll();
                }
            }
        }
        /// <summary>
        /// 清除发件人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSendUserInfo_Click(object sender, EventArgs e)
        {
            // The chained assignment blanks the sender address, station code, customer name and
            // code, name, county, phone and tel in one statement.
            this.atxtSendAddress.Text = atxtSendStationCode.Text = atxtSendCustomerName.Text = atxtSendCustomerCode.Text = atxtSendName.Text = atxtSendCounty.Text = atxtSendPhone.Text = atxtSendTel.Text = string.Empty;
            atxtSendPhone.Focus();
        }

        /// <summary>
        /// 清除收件人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearReceiveUserInfo_Click(object sender, EventArgs e)
        {
            // Clears receiver customer name, address, name, phone and tel; the receiver city and
            // county are left as they are.
            this.atxtReceiveCustomerName.Text = this.atxtReceiveAddress.Text = atxtReceiveName.Text = atxtReceivePhone.Text = atxtReceiveTel.Text = string.Empty;
            atxtReceivePhone.Focus();
        }

        #region 4个计数器去掉中文和空格事件
        private void txtCountOne_Leave(object sender, EventArgs e)
        {
            // Any text that is not one or more digits, such as "12a" or " 12", is wiped; .NET \d
            // also accepts Unicode digits.
            if (!Regex.IsMatch(this.txtCountOne.Text, @"^\d+$"))
            {
                this.txtCountOne.Text = string.Empty;
            }
        }

        private void txtCountTwo_Leave(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(this.txtCountTwo.Text, @"^\d+$"))
            {
                this.txtCountTwo.Text = string.Empty;
            }
        }

        private void txtCountThree_Leave(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(this.txtCountThree.Text, @"^\d+$"))
            {
                this.txtCountThree.Text = string.Empty;
            }
        }

        private void txtCountFour_Leave(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(this.txtCountFour.Text, @"^\d+$"))
            {
                this.txtCountFour.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 寻找到达网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchDesCode_Click(object sender, EventArgs e)
        {
            AcceptStationInfo station = new AcceptStationInfo();
            // Stores the address being looked up so atxtReceiveAddress_Leave can skip a repeat
            // lookup of the same text.
            ProvReceiveAddress = atxtReceiveAddress.Text;

            // Only the GIS mode value 1 does a lookup; for any other value the button does
            // nothing.
            if (gisPostGisService == 1)//调用gis算网点方式
            {
                if (!string.IsNullOrEmpty(atxtReceiveCity.Text))
                {
                    string baiduUrl = "";
                    string ProvinceName = "";
                    // A non-empty result from IsUsableName is an error message, so the city is
                    // rejected and focus returned to it.
                    string cityCheckMsg = UtilityHelper.IsUsableName(atxtReceiveCity.Text);
                    if (!string.IsNullOrEmpty(cityCheckMsg))
                    {
                        CommonUI.ShowMessageBox(cityCheckMsg);
                        atxtReceiveCity.Focus();
                        return;
                    }
                    var provinceData = DistrictService.FindProvinceName(ReceiveProvinceCode);
                    if (provinceData != null)
                    {
                        ProvinceName = provinceData["LOCATION_NAME"] as string;
                    }
                    // The geocoder query joins province name, city, county and street address with
                    // no separators, all trimmed except the province name.
                    baiduUrl = "http://api.map.baidu.com/geocoder?coord_type=gcj02&address=" + ProvinceName + "" + atxtReceiveCity.Text.Trim() + "" + atxtReceiveCounty.Text.Trim() + "" + atxtReceiveAddress.Text.Trim() + "&output=json";
                    try
                    {
                        // If this call throws, station keeps the empty instance created at the
                        // start, and the error is reported and logged instead of being thrown
                        // further.
                        station = ServiceInvoker.Invoke<ICalderenOrderService, CRM.Service.Contract.Model.AcceptStationInfo>(a => a.GetResMsg(baiduUrl), ModuleName.CRM);

                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex, PolicyEmnu.NotifyAndLog);
                        Logger.Write("../百度失败||" + station.Extend3);
                    }
                    if (station != null && !string.IsNullOrEmpty(station.Extend3))
                    {
                        // Extend3 of the returned station is used as an organisation code to find
                        // the destination outlet.
                        var orgData = OrgDataService.FindAllOrgByCode(station.Extend3);
                        if (orgData != null)
                        {
                            this.atxtDesOrg.Text = orgData["ORG_NAME"] as string;
                            this.atxtDesOrg.Tag = orgData["ORG_CODE"] as string;
                            // The outlet's town code is looked up to overwrite the receiver county
                            // with the outlet's county name and code.
                            this.atxtReceiveCounty.Text = DistrictService.FindDistrict(orgData["TOWN_CODE"] as string)["LOCATION_NAME"].ToString();
                            this.atxtReceiveCounty.Tag = DistrictService.FindDistrict(orgData["TOWN_CODE"] as string)["LOCATION_CODE"] as string;
                            if (chkToPay.Checked)
                            {
                                this.txtToPaymentAmt.Focus();
                            }

                            // Focus ends on the collection amount when collection is checked,
                            // otherwise on the transport amount, after any move to the to-pay
                            // amount above.
                            if (chkCollection.Checked)
                            {
                                this.txtCollectionAmt.Focus();
                            }
                            else
                            {
                                this.txtTransportAmt.Focus();
                            }
                            // Marks the lookup as successful and passes that state on to
                            // SetTriggersState.
                            IsPostGisSuccess = true;
                            SetTriggersState(IsPostGisSuccess);
                        }
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("百度无法定位地址，请确定地址是否正确");
                        return;
                    }
                }
                else
                {
                    SetMessage(MessageData.ReceiveCity_Null);
                    atxtReceiveCity.Focus();
                    return;
                }
            }
        }

        private void btnSearchDesCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter on the button runs the same lookup; the click handler does not read its
                // arguments, so nulls are passed.
                btnSearchDesCode_Click(null, null);
            }
        }

        private void atxtReceiveAddress_Leave(object sender, EventArgs e)
        {
            // Unchanged text since the last lookup does nothing; new text longer than two
            // characters, such as a three-character street name, triggers a lookup.
            if (ProvReceiveAddress == atxtReceiveAddress.Text)
            {
                return;
            }
            else if (!string.IsNullOrEmpty(this.atxtReceiveAddress.Text) && this.atxtReceiveAddress.Text.Length > 2)
            {
                this.btnSearchDesCode_Click(null, new EventArgs());  //镇，区 区，街道 都是三级地址
            }
        }



        /// <summary>
        /// 获取短信的发送标识
        /// </summary>
        /// <returns></returns>
        private string GetSendMsgFlag()
        {
            // The result works as a sum of bits: collection SMS 4, delivery SMS 2, signing SMS 1,
            // so all three give "7", collection plus signing gives "5" and none gives "0".
            if (this.chkSendLanShouMsg.Checked && this.chkSendPaiSongMsg.Checked && this.chkSendQianShouMsg.Checked)
            {
                return "7";
            }
            else if (!this.chkSendLanShouMsg.Checked && !this.chkSendPaiSongMsg.Checked && !this.chkSendQianShouMsg.Checked)
            {
                return "0";
            }
            else if (this.chkSendLanShouMsg.Checked && this.chkSendPaiSongMsg.Checked)
            {
                return "6";
            }
            else if (this.chkSendLanShouMsg.Checked && this.chkSendQianShouMsg.Checked)
            {
                return "5";
            }
            else if (this.chkSendPaiSongMsg.Checked && this.chkSendQianShouMsg.Checked)
            {
                return "3";
            }
            else if (this.chkSendLanShouMsg.Checked)
            {
                return "4";
            }
            else if (this.chkSendPaiSongMsg.Checked)
            {
                return "2";
            }
            else if (this.chkSendQianShouMsg.Checked)
            {
                return "1";
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, before the
            // base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
