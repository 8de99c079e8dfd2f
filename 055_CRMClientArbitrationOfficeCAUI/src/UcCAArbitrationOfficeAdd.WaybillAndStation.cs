/*
 * Handles the waybill-number field and the station pickers of the arbitration entry control. When
 * the waybill box is left or Enter is pressed, the code looks up server data for the number and
 * fills the station, send-date, chip and goods fields according to the selected small apply type.
 * Server calls post a JObject to the ArbitrationOfficeService address through EncryptHttpHelper,
 * and a response counts as success only when its status is "0". InitVip caches the VIP lookup in
 * VipResponse and, together with the user's station type, sets the apply-station autocomplete and
 * DirectlyReport. The two SetWorryDataRevision methods load an existing apply in revision mode and
 * hide buttons according to the query type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Authorization;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using CRM.Client.ArbitrationOffice.Business.Service;
using DevExpress.Data.Utils;
using DevExpress.XtraEditors;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using NORRAREL.Framework.Client.CoreManager.TextEdit;
using NORRAREL.Framework.Client.Net.Request;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Cef.Core;
using C5.CRM.Client.Common.CustomerCacheHelper;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.Controls;
using CRM.Client.ArbitrationOffice.Business.Standard;
using DevExpress.XtraBars.Docking;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars.Docking2010.Views;
using CRM.Client.ArbitrationOffice.CAUI.Helper;
using CRM.Client.ArbitrationOffice.CAUI.Provider;
using DevExpress.Utils.Menu;
using CRM.Client.ArbitrationOffice.CAUI.Report;
using CRM.Service.ArbitrationOffice.Contract.Appeal;
using CRM.Client.ArbitrationOffice.UI.OD;
using CRM.Client.ArbitrationOffice.UI.Common;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CRM.Client.ArbitrationOffice.UI;
using System.Dynamic;
using CRM.Client.ArbitrationOffice.Business.Model;
using C5.Common;


namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {

        #region 运单号和添加网点

        /// <summary>
        /// Runs when the waybill box loses focus and is also called by the Enter handler with null
        /// arguments, so it must not use sender or e. Three early exits skip every lookup, the
        /// goods reset, the phone lookup and SetClaimAmount: an accurate-arrival apply, update mode
        /// or an existing _worryInfo, and the ToLost/ToDelay add types.
        /// </summary>
        private void txtWaybillNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // A null applyInfo compares as not equal to 1 and falls through to the checks
                // below.
                if (applyInfo?.IsAccurateArrival == 1)
                {
                    return;
                }

                if (isUpdate || _worryInfo != null)
                {
                    return;
                }
                // For these add types only IsHuiche is set, and the method ends without any server
                // lookup.
                if (AddType == "ToLost" || AddType == "ToDelay")
                {
                    IsHuiche = true;
                    return;
                }
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // Only numbers of 10 to 18 characters after trimming start the lookups. A
                    // 9-character or a 19-character number skips straight to the goods reset
                    // below.
                    if (txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18)
                    {
                        IsHuiche = true;
                        //物件清零计算床位号
                        if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "3307")
                        {
                            // A null result, from a failed call or a non-"0" status, clears
                            // txtChip so a value from an earlier waybill is not left behind.
                            AoResidualInfo chips = GetChipByWaybillNo(txtWaybillNo.Text.Trim());
                            if (chips != null)
                            {
                                txtChip.Text = chips.EndCardNo;
                            }
                            else
                            {
                                txtChip.Text = string.Empty;
                            }
                        }
                        else if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "3308")//发件网点没有回回车取发件但当地后端计算发件网点 
                        {
                            // The send-station name, Tag and date are cleared before the lookup,
                            // so an empty or failed result never shows data from the previous
                            // waybill.
                            autoCompleteTextBox1.Text = string.Empty; autoCompleteTextBox1.Tag = null;
                            textEdit2.Text = string.Empty;
                            IList<A_ProblemApply> listproinfo = getSendInfoByWaybillNo(txtWaybillNo.Text.Trim());
                            if (listproinfo != null && listproinfo.Count > 0)
                            {
                                // Only the first returned record is used. The name and the Tag are
                                // set together, so the Tag holds the id that matches the shown
                                // name.
                                if (listproinfo[0].SendStationId != null)
                                {
                                    autoCompleteTextBox1.Text = listproinfo[0].sendStationName;
                                    autoCompleteTextBox1.Tag = listproinfo[0].SendStationId;
                                }
                                textEdit2.Text = listproinfo[0].SendDate;
                                //根据网点编码默认接单网点
                                if (autoCompleteTextBox2.Tag != null && !string.IsNullOrEmpty(autoCompleteTextBox2.Tag as string))
                                {
                                    // txtResponsStation is filled only when autoCompleteTextBox2's
                                    // Tag string equals the send-station id. With a null or empty
                                    // Tag, the responsible station is left unchanged.
                                    if (!string.IsNullOrEmpty(listproinfo[0].SendStationId) && autoCompleteTextBox2.Tag as string == listproinfo[0].SendStationId)
                                    {
                                        txtResponsStation.Text = listproinfo[0].sendStationName;
                                        txtResponsStation.Tag = listproinfo[0].SendStationId;
                                    }
                                }
                            }
                            else
                            {
                                autoCompleteTextBox1.Text = string.Empty; autoCompleteTextBox1.Tag = null;
                                textEdit2.Text = string.Empty;
                            }

                            //发件网点没有回车赋值件号
                            InitPicInfo();
                        }
                        else
                        {
                            //其他计算网点
                            InitStationInfo(txtWaybillNo.Text.Trim());
                            //多货 当地后端计算发件网点
                            if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "3353")
                            {
                                // For small type 3353, the responsible station is overwritten with
                                // the first record's send station after InitStationInfo has run.
                                IList<A_ProblemApply> listproinfo = getSendInfoByWaybillNo(txtWaybillNo.Text.Trim());
                                if (listproinfo != null && listproinfo.Count > 0)
                                {
                                    txtResponsStation.Text = listproinfo[0].sendStationName;
                                    txtResponsStation.Tag = listproinfo[0].SendStationId;
                                }
                            }

                            // The small-type picker is re-enabled on every pass so a lock from an
                            // earlier waybill does not stay. The block below may lock it again.
                            cbbSmallApplyType.Enabled = true;
                            layoutControlItem4.Enabled = true;

                            // The lock applies only to users whose station type is none of HEAD,
                            // REGION_MANAGE or MANAGE_AREA, and only when the cached VipResponse
                            // marks accurate arrival. Complaint type 2060 forces small type 3349,
                            // and 2061 forces 3350.
                            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD && AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA)
                            {
                                if (VipResponse != null && VipResponse.IsAccurateArrival == true)
                                {
                                    if (lpFYComplaintType.EditValue.ToString() == "2060")
                                    {
                                        cbbSmallApplyType.Enabled = false;
                                        layoutControlItem4.Enabled = false;
                                        cbbSmallApplyType.EditValue = "3349";
                                    }
                                    if (lpFYComplaintType.EditValue.ToString() == "2061")
                                    {
                                        cbbSmallApplyType.Enabled = false;
                                        layoutControlItem4.Enabled = false;
                                        cbbSmallApplyType.EditValue = "3350";
                                    }
                                }
                            }
                        }
                        //改变发件网点文本框的启用状态
                        cbbSmallApplyType_EditValueChanged(null, null);
                    }
                }

                //添加货物信息后处理删除处理
                if (layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    // Each goods row from 1 to 5 whose layout item is Always visible is reset:
                    // name and brand are cleared and both type lookups go back to index 0. Hidden
                    // rows keep their values.
                    autoTxtGoodsName1.Text = string.Empty;
                    txtBrandName1.Text = string.Empty;
                    LpGoodsBigType1.ItemIndex = 0;
                    LpGoodsSmallType1.ItemIndex = 0;

                }
                if (layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName2.Text = string.Empty;
                    txtBrandName2.Text = string.Empty;
                    LpGoodsBigType2.ItemIndex = 0;
                    LpGoodsSmallType2.ItemIndex = 0;

                }
                if (layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName3.Text = string.Empty;
                    txtBrandName3.Text = string.Empty;
                    LpGoodsBigType3.ItemIndex = 0;
                    LpGoodsSmallType3.ItemIndex = 0;
                }
                if (layoutControlItem44.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName4.Text = string.Empty;
                    txtBrandName4.Text = string.Empty;
                    LpGoodsBigType4.ItemIndex = 0;
                    LpGoodsSmallType4.ItemIndex = 0;
                }
                if (layoutControlItem45.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName5.Text = string.Empty;
                    txtBrandName5.Text = string.Empty;
                    LpGoodsBigType5.ItemIndex = 0;
                    LpGoodsSmallType5.ItemIndex = 0;
                }

                // GoodsControl runs after the reset for every waybill value that gets past the
                // early exits, including an empty one.
                GoodsControl();

                //寄件人手机号和收件人手机号都为空时，根据运单号查询手机信息
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim())
                    && layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    && string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim())
                    && string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()))
                {
                    // The phone lookup runs only when a waybill exists, the phone layout item is
                    // visible and both the sender and receiver phones are blank, so phones the
                    // user typed are never replaced.
                    initMobileInfo(1);
                }
                SetClaimAmount();

                // For the department label that matches this literal, the applicant price is
                // enabled only when its layout item is visible.
                if (LbDeptName.Text == "遗失组")
                {
                    if (layoutControlItem35.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        txtApplyerPrice.Enabled = true;
                        layoutControlItem35.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in this chain, including those from server calls, is shown through
                // HandleUIException, and the event then ends normally.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 手机号上的加密 隐藏
        /// </summary>
        /// <param name="sPhone"></param>
        /// <returns></returns>
        private string initPhone(string sPhone)
        {
            // A null sPhone throws when its Length is read; the exception is logged and null is
            // returned. Strings of four or fewer characters come back unchanged.
            string sReult = sPhone;
            try
            {
                if (sPhone.Length > 4)
                {
                    // The four middle characters are replaced. For example, "12345678901" has
                    // length 11, so startIndex is (11 - 4) / 2 = 3, giving "123****8901".
                    var startIndex = (sPhone.Length - 4) / 2;
                    var len = 4;
                    var str = "****";
                    sReult = sPhone.Remove(startIndex, len).Insert(startIndex, str);
                }
            }
            catch (Exception ex)
            {
                Logger.Write("手机号加密异常", ex.Message);
            }

            return sReult;
        }
        /// <summary>
        /// 根据运单查询床位号
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private AoResidualInfo GetChipByWaybillNo(string waybillNo)
        {
            try
            {
                AoResidualInfo result = new AoResidualInfo();
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + "/arbitrage/residual/duty";

                JObject jsonObj = new JObject();
                jsonObj ["waybillNo"] = waybillNo;
                // The request body carries the waybill and the trimmed report-station code taken
                // from autoSationCode.
                jsonObj ["reportStationCode"] = autoSationCode.Text.Trim();
                BodyResponse<AoResidualInfo> response = EncryptHttpHelper.OpenHttpRequest<AoResidualInfo, JObject>(url, jsonObj);

                // A null response or any status other than "0" gives null. On success
                // response.Data is returned as is, so the result can still be null when Data is
                // null.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                else
                {
                    if (response != null)
                    {
                        result = response.Data;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and also return null, so the caller handles
                // failure and no data in the same way.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }


        /// <summary>
        /// 按回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter reuses the leave logic, so pressing Enter and then leaving the box runs
                // the lookups twice.
                if (e.KeyCode == Keys.Return)
                {
                    txtWaybillNo_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 获取VIP标识，初始化受理网点
        /// </summary>
        private void InitVip()
        {
            // A blank waybill skips the VIP lookup and leaves every earlier flag and station
            // setting in place.
            if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim())) return;
            // 满足id相同便不再向下执行
            if (VipResponse != null && VipResponse.WaybillNo == txtWaybillNo.Text.Trim()) return;
            // customerStarLevel is reset before the call so a failed lookup does not keep the
            // previous level. lbVipFlag is cleared inside the try.
            customerStarLevel = 0;
            try
            {
                lbVipFlag.Text = string.Empty;
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + "/arbitrage/getVipFlag";

                JObject jsonObj = new JObject();
                jsonObj ["waybillNo"] = txtWaybillNo.Text.Trim();
                BodyResponse<VipFlagResponse> response = EncryptHttpHelper.OpenHttpRequest<VipFlagResponse, JObject>(url, jsonObj);

                // Only a "0" status replaces VipResponse. On a failed call VipResponse keeps
                // whatever it held before, and the checks below read that value.
                if (response?.status == "0")
                {
                    VipResponse = response.Data;
                    // An empty customer code is stored as "0" with an empty name, so CustomerCode
                    // is non-empty after any successful lookup.
                    if (string.IsNullOrEmpty(VipResponse.CustomerCode))
                    {
                        CustomerCode = "0";
                        CustomerName = string.Empty;
                    }
                    else
                    {
                        CustomerCode = VipResponse.CustomerCode;
                        CustomerName = VipResponse.CustomerName;
                    }
                    if (VipResponse?.customerStarLevel != null)
                    {
                        this.customerStarLevel = VipResponse.customerStarLevel.Value;
                    }
                }

                // The flag labels accumulate in lbVipFlag. The isHKJ label also sets the isHKJ
                // field to "H", and the next label is added with a space only when text is already
                // present.
                if (VipResponse != null && VipResponse.isHKJ)
                {
                    isHKJ = "H";
                    lbVipFlag.Text = "航";
                }
                if (VipResponse != null && VipResponse.isTongCheng)
                {
                    if (string.IsNullOrEmpty(lbVipFlag.Text))
                    {
                        lbVipFlag.Text = "同";
                    }
                    else
                    {
                        lbVipFlag.Text = lbVipFlag.Text + " 同";
                    }
                }

                // For a VIP with accurate arrival, a label is appended, VipFlag is cleared on the
                // cached response, the station picker is set up and the method returns, so the
                // plain VIP branch below is never reached.
                if (VipResponse != null && VipResponse.VipFlag && VipResponse.IsAccurateArrival)
                {
                    lbVipFlag.Text = lbVipFlag.Text + " 圆";
                    VipResponse.VipFlag = false;

                    // VIP优享 服务中心及以下不可选
                    if (new ConcentratAreaDataHelper().CheckIsConcentratArea())
                    {
                        // Only an enabled code box is cleared. The picker is then reset to the
                        // general CA station autocomplete, and DirectlyReport is set to false.
                        if (autoSationCode.Enabled)
                        {
                            autoSationCode.Text = string.Empty;
                            txtStationName.Text = string.Empty;
                        }
                        AutoCompleteHelper.InitCAStationAutoComplete(autoSationCode, null);
                        DirectlyReport = false;
                    }
                    else
                    {
                        // Outside the area check, only HEAD, REGION_MANAGE and MANAGE_AREA users
                        // get the disabled-station autocomplete and DirectlyReport set to true.
                        // Other users keep their current settings.
                        if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
                        {
                            // 总部
                            AutoCompleteHelper.InitDisableStationAutoComplete(autoSationCode, check);
                            DirectlyReport = true;
                        }
                    }
                    return;
                }


                // For a plain VIP, managerial users take the station list from the response, and
                // other users keep the StationList they already have. When a list exists, the
                // picker is rebuilt and its first entry is filled in if the box is enabled.
                // DirectlyReport becomes true either way.
                if (VipResponse != null && VipResponse.VipFlag)
                {
                    lbVipFlag.Text = lbVipFlag.Text + " VIP";

                    // 总部取返回的网点列表
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
                    {
                        StationList = VipResponse.Stations;
                    }

                    if (StationList != null)
                    {
                        InitApplyStation(StationList);
                        if (autoSationCode.Enabled)
                        {
                            autoSationCode.Text = StationList[0].Code;
                            txtStationName.Text = StationList[0].Name;
                        }
                    }
                    DirectlyReport = true;
                }
                else
                {
                    // The non-VIP path works like the accurate-arrival branch, but it clears the
                    // code box even when that box is disabled.
                    if (VipResponse != null && VipResponse.IsAccurateArrival)
                    {
                        lbVipFlag.Text = lbVipFlag.Text + " 圆";
                    }

                    if (new ConcentratAreaDataHelper().CheckIsConcentratArea())
                    {
                        autoSationCode.Text = string.Empty;
                        txtStationName.Text = string.Empty;
                        AutoCompleteHelper.InitCAStationAutoComplete(autoSationCode, null);
                        DirectlyReport = false;
                    }
                    else
                    {
                        if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
                        {
                            AutoCompleteHelper.InitDisableStationAutoComplete(autoSationCode, check);
                            DirectlyReport = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// 初始化申请网点，不允许修改
        /// </summary>
        private void InitApplyStation(List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo> Stations)
        {
            // Reconfigures autoSationCode: suggestions start from zero typed characters, Enter
            // shows the full result, Ctrl+Space starts a new search and Escape cancels.
            autoSationCode.NoSelectClear = false;
            autoSationCode.ListMode = AutoCompleteTextBox.ListStyleMode.Tow;
            autoSationCode.PopupWidth = 300;

            AutoCompleteTriggerCollection autoTriggers = new AutoCompleteTriggerCollection
            {
                new TextLengthTrigger(0),
                new ShortCutTrigger(Keys.Enter, TriggerState.ShowFullResult),
                new ShortCutTrigger(Keys.Control | Keys.Space, TriggerState.StartNew),
                new ShortCutTrigger(Keys.Escape, TriggerState.CancelAndDispose)
            };
            autoSationCode.Triggers = autoTriggers;

            // The Handle filter keeps only org rows whose upper-cased TYPE equals DISTRIBUTION or
            // RETAIL. Any input that is not a List of FindOrgData yields an empty list.
            CenterAutoCompleteGetData acgd = new CenterAutoCompleteGetData();
            // 运单发现网点去掉配送
            acgd.Handle += item =>
            {
                List<FindOrgData> findOrgDataList = item as List<FindOrgData>;

                if (findOrgDataList != null)
                {
                    return findOrgDataList.FindAll(c => c.TYPE.ToUpper() == StationType.DISTRIBUTION || c.TYPE.ToUpper() == StationType.RETAIL);
                }
                return new List<FindOrgData>();

            };

            autoSationCode.AutoCompleteGetData = acgd;

            // Two columns, code at width 80 and name at width 220, which together fill the
            // 300-pixel popup set above.
            ColumnEntryCollection columns = new ColumnEntryCollection
            {
                new ColumnEntry("网点编号", "Code", 80, 0),
                new ColumnEntry("网点名称", "Name", 220, 1)
            };
            autoSationCode.Columns = columns;
        }
        /// <summary>
        /// 清除负责网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtResponsStation_TextChanged(object sender, EventArgs e)
        {
            // Any text change drops the Tag, so code that fills this box must set Text first and
            // Tag second, as the leave handler does; the reverse order would lose the id.
            txtResponsStation.Tag = null;
        }
        /// <summary>
        /// 选择网点编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoSubStation_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the code by hand clears the selected item and the name.
            // autoSubStation_ItemSelected relies on the name being empty until a real selection is
            // made.
            autoSationCode.Tag = null;
            txtStationName.Text = string.Empty;
        }

        /// <summary>
        /// 选择网点编号
        /// </summary>
        /// <param name="obj"></param>
        private void autoSubStation_ItemSelected(object obj)
        {
            // A selection that is not a DataRowView skips straight to the account refresh and
            // goods autocomplete below.
            if (obj is DataRowView item)
            {
                // Triggers are switched off while the code box text is set below, and switched
                // back on at both exits of this block.
                autoSationCode.TriggersEnabled = false;

                DataRowView row = C5.Mdm.Client.Service.OrgDataService.FindAllOrgByCode(item["CODE"] as string);
                if (row != null && row.Row != null && row.Row.ItemArray.Length > 0)
                {
                    // A sub-department is replaced by its parent org, found through PARENT_ID. If
                    // that lookup returns nothing, the item first selected is kept. Any other type
                    // is replaced by the full org row.
                    if (row["TYPE"].ToString().ToUpper() == StationType.SUB_DEPARTMENT)
                    {
                        DataRowView depLevel = C5.Mdm.Client.Service.OrgDataService.FindOrgById(row["PARENT_ID"].ToString());
                        if (depLevel != null && depLevel.Row != null && depLevel.Row.ItemArray.Length > 0)
                        {
                            item = depLevel;
                        }
                    }
                    else
                    {
                        item = row;
                    }
                }

                if (item != null)
                {
                    autoSationCode.Text = item["CODE"] as string;
                    txtStationName.Text = item["NAME"] as string;
                }
                // A station equal to the responsible station, compared against
                // txtResponsStation.Tag, is rejected. Both boxes are cleared and the method
                // returns before the account and goods refresh.
                if (txtResponsStation.Tag != null && item["CODE"].ToString() == txtResponsStation.Tag.ToString())
                {
                    autoSationCode.Text = string.Empty;
                    txtStationName.Text = string.Empty;
                    autoSationCode.TriggersEnabled = true;
                    return;
                }
                autoSationCode.Tag = item;
                autoSationCode.TriggersEnabled = true;
            }

            // 获取责任区域
            InitAccountType();
            // Account info is read after InitAccountType, so it reflects the station just chosen.
            GetAccountInfo();

            // stationKey is passed only when both code and name are filled, which holds after a
            // successful selection but not after manual typing.
            string stationKey = null;
            if (!string.IsNullOrEmpty(autoSationCode.Text) &&
                !string.IsNullOrEmpty(txtStationName.Text))
            {
                stationKey = autoSationCode.Text;
            }

            // The goods autocomplete and goodsList are rebuilt when either a customer code or a
            // station key exists. The same arguments go to both calls so the suggestions and the
            // list match.
            if (!string.IsNullOrEmpty(CustomerCode) || !string.IsNullOrEmpty(stationKey))
            {
                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, CustomerCode, stationKey, VipResponse, false);
                goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, stationKey, VipResponse, false);
            }
        }
        /// <summary>
        /// 损失类型去切换核算账目可清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lpAccountType_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the account type only refreshes the account info. Station and goods data
            // are left untouched.
            GetAccountInfo();
        }
        #endregion

      
        #region 批量回访功能
        /// <summary>
        /// Opens an existing apply in revision mode from an id. The id is passed as the second
        /// argument of GetConsultInfoById when it validates as a CA barcode, and as the first
        /// otherwise. Only the first returned record is loaded, and its pictures are loaded only
        /// when a record was found.
        /// </summary>
        public void SetWorryDataRevisionByWeb(string WorryId, string queryType)
        {
            PRComplaintStatus reply = PRComplaintStatus.CA受理网点已跟进; //CA完善中
            sWorryTo = "Worry";
            txtWaybillNo.Properties.ReadOnly = true;
            BtnSearch.Enabled = false;
            BtnUpdate.Visible = true;
            btnSubmit.Visible = false;
            lpFYComplaintType.Enabled = false;
            layoutControlItem5.Enabled = false;
            IList<A_ProblemApply> problemApplyinfos = new List<A_ProblemApply>();
            sQueryWeb = queryType;
            if (C5.Mdm.Client.Service.BarcodeHelper.Vaildate(WorryId, C5.Mdm.Service.Contract.BarCodeType.CA))
            {
                problemApplyinfos = GetConsultInfoById(null, WorryId);
            }
            else
            {
                problemApplyinfos = GetConsultInfoById(WorryId, null);
            }

            if (problemApplyinfos != null && problemApplyinfos.Count > 0)
            {
                A_ProblemApply a_applyInfo = problemApplyinfos[0];
                InitApplyProInfo(a_applyInfo);
                NORRAREL.Framework.Core.Logger.Write("索赔金额：" + a_applyInfo.ClaimAmount);
                // The claim amount is logged and then copied into the price box after
                // InitApplyProInfo has filled the form.
                txtApplyerPrice.Text = a_applyInfo.ClaimAmount.ToString();

                // applyInfo is read after InitApplyProInfo. When its State equals the CA status
                // value, its StateName is overridden for display.
                if (applyInfo.State == (decimal)reply) applyInfo.StateName = "发件网点已完善";
                // 设置图片
                IList<ProblemApplyPicInfo> picInfos = new AoCommonHelper().getProblemApplyPicByApplyId(a_applyInfo.Id);
                new BaseCommon().SetGalleryControlPictureServer(galleryControl1, picInfos, m_WaybillImage);
            }
            txtResponsStation.Enabled = false;


            // Query type "0" gives a view-only form: the three buttons and three layout items are
            // hidden and sQueryType becomes "fromMe". Any other value sets "toMe" and shows the
            // update button.
            if (queryType == "0")//发件网点也为运转
            {
                BtnUpdate.Visible = false;
                btnSubmit.Visible = false;
                btnReset.Visible = false;
                layoutControlItem42.ContentVisible = false;
                layoutControlItem41.ContentVisible = false;
                layoutControlItem43.ContentVisible = false;
                sQueryType = "fromMe";
            }
            else
            {
                sQueryType = "toMe";
                layoutControlItem41.ContentVisible = true;
                BtnUpdate.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Puts the control in the same revision mode from an apply and pictures already loaded by
        /// the caller, without a server lookup. queryType is stored as given and compared with
        /// "fromMe", not "0".
        /// </summary>
        public void SetWorryDataRevision(A_ProblemApply a_applyInfo, IList<ProblemApplyPicInfo> picDatas, string queryType)
        {
            PRComplaintStatus reply = PRComplaintStatus.CA受理网点已跟进; //CA完善中
            BtnUpdate.Visible = true;
            btnSubmit.Visible = false;
            lpFYComplaintType.Enabled = false;
            layoutControlItem5.Enabled = false;
            InitApplyProInfo(a_applyInfo);

            if (applyInfo.State == (decimal)reply) applyInfo.StateName = "发件网点已完善";

            txtResponsStation.Enabled = false;
            //非反赔和丢失不可修改赔偿金额
            if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061"))
            {
                // A null complaint type falls to the else branch, so the worth box stays editable
                // in that case as well.
                txtWorth.Properties.ReadOnly = true;
            }
            else
            {
                txtWorth.Properties.ReadOnly = false;
            }
            new BaseCommon().SetGalleryControlPictureServer(galleryControl1, picDatas, m_WaybillImage);

            sQueryType = queryType;
            // There is no else branch: for other query types the update button stays visible from
            // the top of the method, and the layout items keep their current visibility.
            if (queryType == "fromMe")//发件网点也为运转
            {
                BtnUpdate.Visible = false;
                btnSubmit.Visible = false;
                btnReset.Visible = false;
                layoutControlItem42.ContentVisible = false;
                layoutControlItem41.ContentVisible = false;
                layoutControlItem43.ContentVisible = false;
            }
        }
    }
}
