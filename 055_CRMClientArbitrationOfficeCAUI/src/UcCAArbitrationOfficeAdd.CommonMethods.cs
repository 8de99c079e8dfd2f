/*
 * Event handlers and helpers for the add form: phone lookups, a claim amount worked out from delay
 * days, goods/brand checks, remote match queries and opening a web page in an embedded browser.
 * Both phone button handlers pick a record Id from queryType and whichever of applyInfo,
 * applyInfoFaJian, applyInfoToLost or _worryInfo is set, then fill both phone boxes from
 * AoCommonHelper. SetClaimAmount runs on every edit of the delay-day box and on mouse leave. It
 * reads the department label, the small apply type combo and VipResponse to choose a tier from
 * SystemData. MatchHP and MatchHPNew post to service addresses read from ServiceConfigs, log any
 * exception and return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using NORRAREL.Framework.Cef.Core;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json.Linq;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using C5.Mdm.Service.Contract;
using NORRAREL.TORSADEX.Client.CommonBusiness;
using C5.Common;
using C5.CRM.Client.Common;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors.Controls;
namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        #region 公用部分方法

        /// <summary>
        /// 获取电话
        /// </summary>
        private void txtReceiverPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 0 fetches both phones by record Id; any other button looks up only the
            // receiver phone, keyed by the waybill box.
            if (e.Button.Index == 0)
            {
                string queryCondition = "";
                // queryType decides which record's Id is sent; if no branch matches,
                // queryCondition stays an empty string.
                if (queryType == 5 && applyInfo != null)
                {
                    queryCondition = applyInfo.Id;
                }
                // Assignment order sets priority: applyInfoToLost overrides applyInfo, which
                // overrides applyInfoFaJian, so queryType 4 with all three set sends
                // applyInfoToLost.Id.
                if (queryType == 3 || queryType == 4)
                {
                    if (applyInfoFaJian != null)
                        queryCondition = applyInfoFaJian.Id;

                    if (applyInfo != null)
                        queryCondition = applyInfo.Id;

                    if (applyInfoToLost != null)
                        queryCondition = applyInfoToLost.Id;
                }
                if (queryType == 2 && _worryInfo != null)
                {
                    queryCondition = _worryInfo.id;
                }
                // Both fields of the result are written back, so this receiver button also
                // overwrites the sender phone box.
                AoPhoneResponseInfo phoneResponse = new AoCommonHelper().GetPhone(queryCondition, queryType, this.formUrl, 0, 0, 0);

                txtReceiverPhone.Text = phoneResponse.ReceiverPhone;
                txtSendTelephoneNo.Text = phoneResponse.SenderPhone;
            }
            else
            {
                // The re-lookup runs only when the receiver box already has text, but the query
                // uses the waybill number, not that text.
                if (!string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()))
                {
                    var searchPhoneResp = new AoCommonHelper().searchReceiverPhone(txtWaybillNo.Text.Trim());
                    // Status "0" with data counts as success; any other status shows the server
                    // message; a null response is ignored silently.
                    if (searchPhoneResp != null && searchPhoneResp.status == "0" && searchPhoneResp.Data != null)
                    {
                        AoPhoneResponseInfo phone = searchPhoneResp.Data;
                        // An empty returned phone leaves the box's current text in place.
                        if (phone != null && !string.IsNullOrEmpty(phone.ReceiverPhone))
                        {
                            txtReceiverPhone.Text = phone.ReceiverPhone;
                        }
                    }
                    else
                    {
                        if (searchPhoneResp != null)
                            CommonUI.ShowNoticeMessageBox(searchPhoneResp.message);
                    }
                }
            }
        }

        private void jumpWeb(string url, string title, string @params)
        {
            try
            {
                #region 使用cefview
                object[] parms = { url };
                string dllPath = AppDomain.CurrentDomain.BaseDirectory;
                // The browser assembly is loaded by file path from the application base directory,
                // and the form is built by reflection with ignoreCase set to true.
                Assembly asm = Assembly.LoadFile(dllPath + "NORRAREL.Framework.Cef.Core.dll");
                FrmCefSharp form = asm.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, parms, null, null) as FrmCefSharp;
                FrmMainParent.GetFrmMain.LoadView(form, title, url, false);
                // OnRedirect is called only when the main window's active base form caption equals
                // the requested title.
                if (FrmMainParent.GetFrmMain.FrmBase.Text == title)//菜单没重复点击 非刷新
                {
                    FrmMainParent.GetFrmMain.FrmBase.OnRedirect(url, @params);
                }
                #endregion
            }
            catch (Exception e)
            {
                // Any failure in loading or showing is logged and passed to the UI exception
                // handler, not rethrown.
                Logger.Write("疑似无着件页面加载失败：" + e);
                CommonUI.HandleUIException(e);
            }
        }

        /// <summary>
        /// 疑似无着件接口匹配
        /// </summary>
        /// <param name="proInfo">问题件信息</param>
        /// <returns></returns>
        private HeadlessPackageMatchInfo MatchHPNew(ProblemApplyInfo proInfo)
        {
            // Any exception returns null; a reply without Data returns an empty match whose
            // orderNumber is unset.
            try
            {
                //疑似无着件接口返回信息
                HeadlessPackageMatchInfo matchInfo = new HeadlessPackageMatchInfo();
                // The base address comes from the "ArbitrationOfficeService" config entry, and the
                // endpoint path is appended to it.
                string webApiPath = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = webApiPath + "/arbitrage/checkMatchHP";
                BodyResponse<ProblemAReportResponseInfo> response = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(url, proInfo);
                if (response != null && response.Data != null)
                {
                    // Only orderNumber is filled, taken from the nested value.Message of the
                    // reply.
                    matchInfo.orderNumber = response.Data.value.Message;
                }
                return matchInfo;
            }
            catch (Exception ex)
            {
                Logger.Write("单号:" + proInfo.WaybillNo + "疑似无着件接口查询失败：" + ex);
            }
            return null;
        }

        /// <summary>
        /// 疑似无着件接口匹配
        /// </summary>
        /// <param name="waybillNo">单号</param>
        /// <param name="applyStationCode">申请站点</param>
        /// <returns></returns>
        private HeadlessPackageMatchInfo MatchHP(string waybillNo, string applyStationCode)
        {
            try
            {
                // Only users whose station type is not HEAD, MANAGE_AREA or REGION_MANAGE run the
                // query; those types and a null user get null.
                if (AuthManager.AuthUserInfo != null && !(AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    && !(AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA) && !(AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE))
                {
                    // An empty waybill returns null without any request.
                    if (String.IsNullOrEmpty(waybillNo))
                        return null;

                    // The request body is a JSON object with just waybillNo and stationCode.
                    JObject pamams = new JObject();
                    pamams["waybillNo"] = waybillNo;
                    pamams["stationCode"] = applyStationCode;

                    //疑似无着件接口返回信息
                    string headMatchPostUrl = ServiceConfigs.GetServiceElement("HeadlessMatchPostUrl").ServiceAddress;
                    string url = headMatchPostUrl + "/headless/headlessPackageMatch/findByBillNoAo";
                    BodyResponse<HeadlessPackageMatchInfo> response = EncryptHttpHelper.OpenHttpRequest<HeadlessPackageMatchInfo, JObject>(url, pamams);
                    // Status "0" returns Data, which may be null; every other status returns null.
                    if (response == null || (response != null && response.status == "0"))
                    {
                        if (response.Data != null)
                        {
                            return response.Data;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the waybill number and fall through to return null.
                Logger.Write("单号:" + waybillNo + "疑似无着件接口查询失败：" + ex);
            }
            return null;
        }

        /// <summary>
        /// 控制商品品牌显示
        /// </summary>
        private void GoodsControl()
        {
            // Sets each of the 17 layout items below and three more to Never, and hides four
            // buttons; nothing in this method shows them again.
            layoutControlItem38.Visibility = LayoutVisibility.Never;
            layoutControlItem49.Visibility = LayoutVisibility.Never;
            layoutControlItem53.Visibility = LayoutVisibility.Never;
            layoutControlItem54.Visibility = LayoutVisibility.Never;
            layoutControlItem39.Visibility = LayoutVisibility.Never;
            layoutControlItem50.Visibility = LayoutVisibility.Never;
            layoutControlItem55.Visibility = LayoutVisibility.Never;
            layoutControlItem56.Visibility = LayoutVisibility.Never;
            layoutControlItem44.Visibility = LayoutVisibility.Never;
            layoutControlItem48.Visibility = LayoutVisibility.Never;
            layoutControlItem57.Visibility = LayoutVisibility.Never;
            layoutControlItem58.Visibility = LayoutVisibility.Never;
            layoutControlItem45.Visibility = LayoutVisibility.Never;
            layoutControlItem47.Visibility = LayoutVisibility.Never;
            layoutControlItem59.Visibility = LayoutVisibility.Never;
            layoutControlItem60.Visibility = LayoutVisibility.Never;
            layoutControlItem64.Visibility = LayoutVisibility.Never;
            simpleButton2.Visible = false;
            layoutControlItem65.Visibility = LayoutVisibility.Never;
            simpleButton3.Visible = false;
            layoutControlItem66.Visibility = LayoutVisibility.Never;
            simpleButton4.Visible = false;
            layoutControlItem67.Visibility = LayoutVisibility.Never;
            simpleButton5.Visible = false;
        }

        /// <summary>
        /// 获取发件人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendTelephoneNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same Id selection and priority as the receiver handler; index 0 fills both phone
            // boxes.
            if (e.Button.Index == 0)
            {
                string queryCondition = "";
                if (queryType == 5 && applyInfo != null)
                {
                    queryCondition = applyInfo.Id;
                }
                if (queryType == 3 || queryType == 4)
                {
                    if (applyInfoFaJian != null)
                        queryCondition = applyInfoFaJian.Id;

                    if (applyInfo != null)
                        queryCondition = applyInfo.Id;

                    if (applyInfoToLost != null)
                        queryCondition = applyInfoToLost.Id;
                }
                if (queryType == 2 && _worryInfo != null)
                {
                    queryCondition = _worryInfo.id;
                }
                AoPhoneResponseInfo phoneResponse = new AoCommonHelper().GetPhone(queryCondition, queryType, this.formUrl, 0, 0, 0);

                txtReceiverPhone.Text = phoneResponse.ReceiverPhone;
                txtSendTelephoneNo.Text = phoneResponse.SenderPhone;
            }
            else
            {
                // Runs only when the sender box has text. The waybill-based result has no status
                // wrapper, so a failure shows no message and the box keeps its text.
                if (!string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim()))
                {
                    var sendPhoneResp = new AoCommonHelper().searchSendPhone(txtWaybillNo.Text.Trim());
                    if (sendPhoneResp != null && !string.IsNullOrEmpty(sendPhoneResp.SenderPhone))
                    {
                        txtSendTelephoneNo.Text = sendPhoneResp.SenderPhone;
                    }
                }
            }
        }

        /// <summary>
        /// 计算赔偿金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDelayDay_MouseLeave(object sender, EventArgs e)
        {
            // The amount is also recomputed on every text change, so leaving the box just applies
            // it again.
            SetClaimAmount();
        }

        /// <summary>
        /// 赔偿金额限制(数字)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtInternalsAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0–9 and backspace (char 8) are let through; every other typed key is
            // swallowed.
            e.Handled = !((e.KeyChar >= '0') && (e.KeyChar <= '9'));
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
        }

        private void txtDelayDay_TextChanged(object sender, EventArgs e)
        {
            SetClaimAmount();
        }

        /// <summary>
        /// 计算赔偿金额
        /// </summary>
        private void SetClaimAmount()
        {
            // The tier calculation runs only for the department label "延误组" with the delay-day
            // item shown; otherwise only the price box state is set.
            if (this.LbDeptName.Text == "延误组" && this.lciDelayDay.Visibility == LayoutVisibility.Always)
            {
                // The price is reset to "0" before validation, so a non-numeric, zero or negative
                // delay leaves 0 in the box.
                if (updateClaimAmount)
                    txtApplyerPrice.Enabled = false;
                txtApplyerPrice.Text = "0";
                if (!IsNumberic(this.txtDelayDay.Text.Trim()))
                {
                    return;
                }
                if (Convert.ToInt32(this.txtDelayDay.Text.Trim()) <= 0)
                {
                    return;
                }
                int delayDay = Convert.ToInt32(this.txtDelayDay.Text.Trim());
                // Delays above 6 days are capped at 6, so 9 days uses the day-6 setting.
                if (delayDay > 6)
                    delayDay = 6;
                double dAmount = 0;
                string delayDayStr = "";

                // The higher tier applies when VipResponse.isHKJ is true or TagArray contains "91"
                // as a substring.
                if ((this.VipResponse != null && this.VipResponse.isHKJ) || ((applyInfo != null && !string.IsNullOrEmpty(applyInfo.TagArray) && applyInfo.TagArray.Contains("91"))))
                {
                    #region 按大客户标准赔偿金额
                    // Each day count reads a comma-separated setting from SystemData, with the
                    // shown default used when it is absent.
                    switch (delayDay)
                    {
                        case 1:
                            delayDayStr = SystemData.GetStringValue("DelayDayHK1", "20,10,10");
                            break;
                        case 2:
                            delayDayStr = SystemData.GetStringValue("DelayDayHK2", "40,20,20");
                            break;
                        case 3:
                            delayDayStr = SystemData.GetStringValue("DelayDayHK3", "60,30,30");
                            break;
                        case 4:
                            delayDayStr = SystemData.GetStringValue("DelayDayHK4", "80,40,40");
                            break;
                        case 5:
                            delayDayStr = SystemData.GetStringValue("DelayDayHK5", "100,50,50");
                            break;
                        case 6:
                            delayDayStr = SystemData.GetStringValue("DelayDayHK6", "100,50,50");
                            break;
                    }
                    #endregion
                }
                else
                {
                    #region 按普通件标准赔偿金额
                    // The standard tier defaults are half of the higher tier's first value for
                    // days 1 to 5, for example "30,15,15" versus "60,30,30" at 3 days.
                    switch (delayDay)
                    {
                        case 1:
                            delayDayStr = SystemData.GetStringValue("DelayDay1", "10,5,5");
                            break;
                        case 2:
                            delayDayStr = SystemData.GetStringValue("DelayDay2", "20,10,10");
                            break;
                        case 3:
                            delayDayStr = SystemData.GetStringValue("DelayDay3", "30,15,15");
                            break;
                        case 4:
                            delayDayStr = SystemData.GetStringValue("DelayDay4", "40,20,20");
                            break;
                        case 5:
                            delayDayStr = SystemData.GetStringValue("DelayDay5", "50,25,25");
                            break;
                        case 6:
                            delayDayStr = SystemData.GetStringValue("DelayDay6", "50,25,25");
                            break;
                    }
                    #endregion
                }
                // Only the second comma-separated value is used: a standard 3-day delay gives 15
                // and a higher-tier 3-day delay gives 30.
                dAmount = Convert.ToDouble(delayDayStr.Split(',')[1]);
                // The surcharge applies only when the base is above 0 and a small type other than
                // "-1" is selected.
                if (dAmount > 0)
                {
                    if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() != "-1")
                    {
                        #region 延误涉及少货的需要加50
                        // Types 677, 683 and 2615 add 50, so a standard 3-day delay becomes 15 +
                        // 50 = 65; type 682 replaces the amount with a flat 50.
                        if (cbbSmallApplyType.EditValue.ToString() == "677" || cbbSmallApplyType.EditValue.ToString() == "683" || cbbSmallApplyType.EditValue.ToString() == "2615")
                        {
                            dAmount += 50;
                        }
                        else if (cbbSmallApplyType.EditValue.ToString() == "682")
                        {
                            dAmount = 50;
                        }
                        #endregion
                    }
                }
                // The double is written with its default ToString, so 65 shows as "65".
                txtApplyerPrice.Text = dAmount.ToString();
            }
            else
            {
                // Outside the delay tier path, the price box is editable only while txtWorth is
                // not read-only.
                if (!txtWorth.Properties.ReadOnly)
                {
                    txtApplyerPrice.Enabled = true;
                }
                else
                {
                    txtApplyerPrice.Enabled = false;
                };
                // With BtnUpdate visible, the price is locked and shows the stored
                // applyInfo.ClaimAmount when a record is loaded.
                if (BtnUpdate.Visible)
                {
                    txtApplyerPrice.Enabled = false;
                    if (applyInfo != null)
                        txtApplyerPrice.Text = applyInfo.ClaimAmount.ToString();
                }
                else
                {
                    // A delay-group record with type 682 whose delay item is hidden gets the price
                    // box re-enabled for manual entry.
                    if (this.LbDeptName.Text == "延误组" && cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "682")
                    {
                        txtApplyerPrice.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 检查五个商品品牌信息
        /// </summary>
        /// <returns></returns>
        private string CheckGoodsNew()
        {
            //检查重复
            List<HpGoodsInfo> goodList = new List<HpGoodsInfo>();
            // A row counts only when both goods name and brand are non-empty after trimming;
            // half-filled rows are skipped.
            if (!string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName1.Text.Trim()))
            {
                HpGoodsInfo pro1 = new HpGoodsInfo();
                pro1.goodsName = autoTxtGoodsName1.Text.Trim();
                pro1.brandName = txtBrandName1.Text.Trim();
                goodList.Add(pro1);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName2.Text.Trim()))
            {
                HpGoodsInfo pro2 = new HpGoodsInfo();
                pro2.goodsName = autoTxtGoodsName2.Text.Trim();
                pro2.brandName = txtBrandName2.Text.Trim();
                goodList.Add(pro2);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName3.Text.Trim()))
            {
                HpGoodsInfo pro3 = new HpGoodsInfo();
                pro3.goodsName = autoTxtGoodsName3.Text.Trim();
                pro3.brandName = txtBrandName3.Text.Trim();
                goodList.Add(pro3);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName4.Text.Trim()))
            {
                HpGoodsInfo pro4 = new HpGoodsInfo();
                pro4.goodsName = autoTxtGoodsName4.Text.Trim();
                pro4.brandName = txtBrandName4.Text.Trim();
                goodList.Add(pro4);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName5.Text.Trim()))
            {
                HpGoodsInfo pro5 = new HpGoodsInfo();
                pro5.goodsName = autoTxtGoodsName5.Text.Trim();
                pro5.brandName = txtBrandName5.Text.Trim();
                goodList.Add(pro5);
            }
            if (goodList.Count > 0)
            {
                // Rows are grouped by exact trimmed name and brand, which is case-sensitive; any
                // group with two or more rows returns "returngoods".
                var group = goodList.GroupBy(p => new { p.goodsName, p.brandName }).ToList();
                foreach (var p in group)
                {
                    var list = p.ToList();//转成list
                    if (list.Count > 1)
                        return "returngoods";
                }
            }

            // An empty string means no duplicate pair, which includes the case of fewer than two
            // complete rows.
            return "";
        }
        #endregion
    }
}
