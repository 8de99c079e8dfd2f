/*
 * Manages the stations linked to a complaint and the editing of the complaint itself on the
 * processing form. SetComplaintRelatedStations loads duty stations and assist records from the
 * complaint service and wraps both into RelatedStationsCommonList, tagging each row "Duty" or
 * "Assist". The two button handlers toggle a duty row's responsible or origin flag through
 * UpdateComplaintRelated, which checks the toggle and posts it over HTTP, then rebuild that list
 * and rebind bindingSource1 to it. EditData runs EditValidationData, copies the form controls onto
 * the shared _ComplaintProblemInfo, records an update history for some complaints, saves through
 * the service and reloads the form. SelectWaybillNo builds the waybill or order HTML into
 * waybillNoHtml and caches the fetched waybill info.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.PrePayment;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWaitForm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.CRM.Client.Service;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmCompGeneralProcess : FrmBase
    {
        /// <summary>
        /// 设置跟投诉相关的网点
        /// </summary>
        private void SetComplaintRelatedStations(ComplaintProblemInfo complaintProblemInfo)
        {

            // Both start null, so the checks below skip any list the service returned as null and
            // leave the matching output list empty.
            IList<ComplaintStationInfo> complaintStationInfos = null;
            IList<ComplaintStationAssist> complaintStationAssistList = null;

            // Fresh list objects are created on every call, so a grid bound to the old
            // RelatedStationsCommonList must be rebound afterwards, as both button handlers do.
            ShowRelatedStationsList = new List<ComplaintStationInfo>();
            RelatedStationsCommonList = new List<ComplaintStationAssistCommon>();
            // One service round trip fills both lists: stations looked up by the complaint Id, and
            // assist records looked up from the whole complaint object.
            ServiceInvoker.Invoke<IComplaintConsultService>(service =>
            {
                complaintStationInfos = service.FindComplaintStation(complaintProblemInfo.Id);
                complaintStationAssistList = service.FindComplaintStationAssistList(complaintProblemInfo);//获取协助网点信息
            }, C5.Common.ModuleName.CRM);


            if (complaintStationInfos != null && complaintStationInfos.Count > 0)
            {
                foreach (ComplaintStationInfo item in complaintStationInfos)
                {
                    ComplaintStationAssistCommon complaintStationAssistCommon = new ComplaintStationAssistCommon();
                    // A station is kept only if at least one of the three flags is 0;
                    // UpdateComplaintRelated treats 0 as the role being set, since it logs a
                    // change from 0 to 1 as removing that role. A station whose three flags are
                    // all non-zero is left out of both lists.
                    if (((item.ComplaintFlag == 0) || (item.SendStationFlag == 0) || (item.IsApplyAssist == 0)))
                    {
                        // The parent is found by matching FatherLevelId against the Id of another
                        // station in the same result; the first match wins, and a station with no
                        // match keeps whatever parent name and code it already had.
                        foreach (ComplaintStationInfo item2 in complaintStationInfos)
                        {
                            if (item.FatherLevelId == item2.Id)
                            {
                                item.FatherStationName = item2.ComplaintStationName;
                                item.FatherStationCode = item2.ComplaintStationCode;
                                break;
                            }
                        }
                        item.LiablityStationName = item.LiablityStationName;
                        item.ComplaintStationName = item.ComplaintStationName;
                        // The same object goes into ShowRelatedStationsList and into the wrapper,
                        // so a change made through either list is seen by both.
                        ShowRelatedStationsList.Add(item);
                        complaintStationAssistCommon.ComplaintStationInfo = item;
                        // Duty rows carry an empty assist record here, and assist rows below carry
                        // an empty station record, so both parts of every wrapper are non-null.
                        complaintStationAssistCommon.ComplaintStationAssist = new ComplaintStationAssist();
                        // The "Duty" and "Assist" tags are how the button handlers tell the two
                        // kinds of rows apart; both compare these exact strings.
                        complaintStationAssistCommon.DutyOrAssist = "Duty";
                        RelatedStationsCommonList.Add(complaintStationAssistCommon);
                    }
                }
            }
            if (complaintStationAssistList != null && complaintStationAssistList.Count > 0)
            {
                foreach (ComplaintStationAssist item in complaintStationAssistList)
                {
                    ComplaintStationAssistCommon complaintStationAssistCommon = new ComplaintStationAssistCommon();
                    // Because assist rows get a non-null, empty ComplaintStationInfo, the
                    // handlers' null check on it does not exclude them; only the "Assist" tag
                    // does.
                    complaintStationAssistCommon.ComplaintStationInfo = new ComplaintStationInfo();
                    item.LiablityStationName = item.LiablityStationName;
                    item.ComplaintStationName = item.ComplaintStationName;
                    complaintStationAssistCommon.ComplaintStationAssist = item;
                    complaintStationAssistCommon.DutyOrAssist = "Assist";
                    RelatedStationsCommonList.Add(complaintStationAssistCommon);
                }
            }
        }

        /// <summary>
        ///  检查BindingSource.Current是否存在数据
        /// </summary>
        public bool CheckBindingSourceCurrent()
        {
            // A null Current, such as an empty grid, returns false with no message, unlike the two
            // failure cases below.
            if (bindingSource1.Current != null)
            {
                ComplaintStationAssistCommon complaintStationAssistCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                if (complaintStationAssistCommon == null)
                {
                    CommonUI.ShowAlertSurcess(this, "请选择一条要处理的数据");
                    return false;
                }
                // States 60 and 70 are the ones treated as closed here; any other StateId lets
                // station edits through.
                if ((_ComplaintProblemInfo.StateId == 60) || (_ComplaintProblemInfo.StateId == 70))
                {
                    CommonUI.ShowAlertSurcess(this, "已完结，不能对责任网点进行操作！");
                    return false;
                }
                return true;
            }
            return false;
        }

        private void hbtnDutyChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckBindingSourceCurrent())
                {
                    // CheckBindingSourceCurrent has already confirmed that Current is a
                    // ComplaintStationAssistCommon, so this cast yields a non-null wrapper.
                    ComplaintStationAssistCommon complaintStationAssistCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                    // Only duty rows can be changed; with an assist row selected the button does
                    // nothing and shows no message.
                    if ((complaintStationAssistCommon.DutyOrAssist == "Duty") && (complaintStationAssistCommon.ComplaintStationInfo != null))
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("是否修改责任网点状态？"))
                        {
                            // The station of every duty row is collected, not only the selected
                            // one. In "duty" mode UpdateComplaintRelated does not read this list.
                            // If DataSource is not an IList of wrappers, the list stays empty.
                            IList<ComplaintStationAssistCommon> dt = bindingSource1.DataSource as IList<ComplaintStationAssistCommon>;
                            IList<ComplaintStationInfo> complainStationList = new List<ComplaintStationInfo>();
                            if (dt != null && dt.Count > 0)
                            {
                                foreach (ComplaintStationAssistCommon stationAssistCommon in dt)
                                {
                                    if (stationAssistCommon.DutyOrAssist == "Duty" && stationAssistCommon.ComplaintStationInfo != null)
                                    {
                                        complainStationList.Add(stationAssistCommon.ComplaintStationInfo);
                                    }
                                }
                            }

                            // On success the station lists are rebuilt from the server, the
                            // replies reloaded and the grid rebound to the new list object; on
                            // failure UpdateComplaintRelated has already shown its own message.
                            if (UpdateComplaintRelated(complainStationList, complaintStationAssistCommon.ComplaintStationInfo, _ComplaintProblemInfo, "duty"))
                            {
                                this.SetComplaintRelatedStations(_ComplaintProblemInfo);
                                GetComplaintStationReplay(_ComplaintProblemInfo);
                                CommonUI.ShowAlertSurcess(this, "修改责任网点成功");
                                bindingSource1.DataSource = RelatedStationsCommonList;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        private void hbtnStationChange_Click(object sender, EventArgs e)
        {

            try
            {
                if (CheckBindingSourceCurrent())
                {
                    ComplaintStationAssistCommon complaintStationAssistCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                    // Same flow as the duty button, but "send" is passed so the origin-station
                    // flag is toggled instead.
                    if ((complaintStationAssistCommon.DutyOrAssist == "Duty") && (complaintStationAssistCommon.ComplaintStationInfo != null))
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("是否修改始发网点状态？"))
                        {
                            // Here the collected duty stations matter: UpdateComplaintRelated
                            // refuses to make the selected station an origin station if any of
                            // them already has SendStationFlag 0.
                            IList<ComplaintStationAssistCommon> dt = bindingSource1.DataSource as IList<ComplaintStationAssistCommon>;
                            IList<ComplaintStationInfo> complainStationList = new List<ComplaintStationInfo>();
                            if (dt != null && dt.Count > 0)
                            {
                                foreach (ComplaintStationAssistCommon stationAssistCommon in dt)
                                {
                                    if (stationAssistCommon.DutyOrAssist == "Duty" && stationAssistCommon.ComplaintStationInfo != null)
                                    {
                                        complainStationList.Add(stationAssistCommon.ComplaintStationInfo);
                                    }
                                }
                            }
                            if (UpdateComplaintRelated(complainStationList, complaintStationAssistCommon.ComplaintStationInfo, _ComplaintProblemInfo, "send"))
                            {
                                this.SetComplaintRelatedStations(_ComplaintProblemInfo);
                                GetComplaintStationReplay(_ComplaintProblemInfo);
                                CommonUI.ShowAlertSurcess(this, "修改始发网点成功");
                                bindingSource1.DataSource = RelatedStationsCommonList;
                            }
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
        /// 修改责任网点和责任类型
        /// </summary>
        public bool UpdateComplaintRelated(IList<ComplaintStationInfo> complaintStationInfoList, ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo, string updateDutyOrSend)
        {
            // Any exception, including .Value on a null flag below, is shown through
            // HandleUIException and becomes a false return.
            try
            {
                string updateContenStr = string.Empty;
                int complaintFlag, sendStationFlag;
                // Any mode string other than exactly "duty" is handled as the origin-station
                // toggle.
                if (updateDutyOrSend == "duty")
                {
                    // A station that is currently responsible (ComplaintFlag 0) but not the origin
                    // (SendStationFlag non-zero or null) would have neither role after the toggle,
                    // so the change is refused. Example: flags 0 and 1 are refused; flags 0 and 0
                    // are allowed and leave an origin-only station.
                    if (complaintStationInfo.ComplaintFlag == 0 && complaintStationInfo.SendStationFlag != 0)
                    {
                        CommonUI.ShowErrorMessageBox("修改后当前网点既不是始发网点,也不是责任网点,无法直接修改,您可以尝试直接进行删除");
                        return false;
                    }
                }
                else
                {
                    // Mirror check for the origin flag: removing the origin role from a station
                    // that is not also responsible is refused.
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        if (complaintStationInfo.ComplaintFlag != 0)
                        {
                            CommonUI.ShowErrorMessageBox("修改后当前网点既不是始发网点,也不是责任网点,无法直接修改,您可以尝试直接进行删除");
                            return false;
                        }
                    }
                    else if (complaintStationInfoList != null)
                    {
                        foreach (ComplaintStationInfo dt in complaintStationInfoList)
                        {
                            if (dt.SendStationFlag == 0)
                            {
                                CommonUI.ShowErrorMessageBox("当前列表中已存在始发网点,不能进行修改");
                                return false;
                            }
                        }
                    }
                }
                updateContenStr = string.Empty;
                if (updateDutyOrSend == "duty")
                {
                    // The flag not being toggled is sent back unchanged; .Value throws if it is
                    // null, and the catch turns that into false.
                    sendStationFlag = complaintStationInfo.SendStationFlag.Value;
                    // Toggle rule: 0 becomes 1, and any other value, including null, becomes 0.
                    // Example: ComplaintFlag 1 with SendStationFlag 0 sends complaintFlag 0 and
                    // sendStationFlag 0, so the station holds both roles.
                    if (complaintStationInfo.ComplaintFlag == 0)
                    {
                        complaintFlag = 1;
                        updateContenStr = "把责任状态从责任网点改成不是责任网点";
                    }
                    else
                    {
                        complaintFlag = 0;
                        updateContenStr = "把责任状态从不是责任网点改成责任网点";
                    }
                }
                else
                {
                    complaintFlag = complaintStationInfo.ComplaintFlag.Value;
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        sendStationFlag = 1;
                        updateContenStr = "把责任状态从始发网点改成不是始发网点";
                    }
                    else
                    {
                        sendStationFlag = 0;
                        updateContenStr = "把责任状态从不是始发网点改成始发网点";
                    }
                }
                // The change note names the station by its liable station code and the org name
                // looked up for that code.
                string complaintStationName = OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);
                // These keys are passed as-is to UpdataComplaintStationFlag. Besides the two new
                // flags, they carry the station and complaint identity, the register user and
                // station, and a readable change note ending in a semicolon.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("id", complaintStationInfo.Id);
                dic.Add("complaintFlag", complaintFlag);
                dic.Add("sendStationFlag", sendStationFlag);
                dic.Add("complaintId", complaintProblemInfo.Id);
                dic.Add("waybillNo", complaintProblemInfo.WaybillNo);
                dic.Add("complaintType", complaintProblemInfo.ComplaintType);
                dic.Add("registerUserCode", complaintProblemInfo.RegisterUserCode);
                dic.Add("registerUserName", complaintProblemInfo.RegisterUserName);
                dic.Add("registerStationCode", complaintProblemInfo.RegisterStationCode);
                dic.Add("updateContent", "修改责任网点" + complaintStationInfo.LiablityStationCode + "/" + complaintStationName + ", " + updateContenStr + ";");
                BodyResponse<object> body = HttpNetHelper.UpdataComplaintStationFlag(dic);
                // Only a status of "0" counts as success; a null body or any other status shows a
                // failure box, with the server message appended when one is present.
                if (body?.status == "0")
                {
                    return true;
                }
                else
                {
                    string errorMessage = string.Empty;
                    if (!string.IsNullOrEmpty(body?.message))
                    {
                        errorMessage = "失败原因：" + body.message;
                    }
                    CommonUI.ShowMessageBox("修改失败！" + errorMessage);
                    return false;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }


        /// <summary>
        /// 编辑数据
        /// </summary>
        public void EditData()
        {
            try
            {
                // Validation stops at the first bad field and marks it, so nothing below runs or
                // is saved until every check passes.
                if (!EditValidationData()) return;
                // This separate object holds only the new form values and is used only as the new
                // side of the update-history comparison; the object actually saved is
                // _ComplaintProblemInfo.
                ComplaintProblemInfo complaintProblemInfo = new ComplaintProblemInfo();

                // Each (int) cast needs the combo box EditValue to be a boxed int; a null or other
                // type throws, and the edit ends in the catch without saving.
                complaintProblemInfo.BigProblemId = (int)cbbBigProblem.EditValue;
                complaintProblemInfo.SmallProblemId = (int)cbbSmallProblem.EditValue;
                complaintProblemInfo.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
                complaintProblemInfo.ComplaintSourceName = cbbComplaintSource.Text.Trim();
                complaintProblemInfo.CustomerName = txtCustomerName.Text.Trim();
                complaintProblemInfo.CustomerTel = txtCustomerPhone.Text.Trim();
                complaintProblemInfo.Extend5 = txtOtherPhone.Text.Trim();
                complaintProblemInfo.CustomerSex = Convert.ToInt32(toggleSex.EditValue);
                complaintProblemInfo.PriorLevel = Convert.ToInt32(cbbLevel.EditValue);
                complaintProblemInfo.SendAddress = txtSendAddress.Text.Trim();
                complaintProblemInfo.ReceiveAddress = txtReceiveAddress.Text.Trim();
                complaintProblemInfo.ComplaintContent = txtComplaintContent.Text.Trim();
                complaintProblemInfo.Remark = txtRemark.Text.Trim();
                complaintProblemInfo.Extend1 = cbbBigProblem.Text;
                complaintProblemInfo.Extend2 = cbbSmallProblem.Text;
                if (cbbCustomerType.EditValue != null && !string.IsNullOrEmpty(cbbCustomerType.Text))
                {
                    complaintProblemInfo.ComplaintUserType = (int)cbbCustomerType.EditValue;
                }
                complaintProblemInfo.Extend3 = cbbCustomerType.Text;
                if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
                {
                    // Convert.ToDecimal throws on text that is not a number; the exception reaches
                    // the catch and nothing is saved.
                    complaintProblemInfo.GoodsValue = Convert.ToDecimal(txtGoodsValue.Text);
                }
                complaintProblemInfo.InsuredFlag = chkInsuredFlag.Checked ? 1 : 2;// 1是保价,2是不保价
                complaintProblemInfo.GoodsType = (int)cbbGoodsName.EditValue;
                complaintProblemInfo.ReceiveUserName = txtReceiverName.Text;
                complaintProblemInfo.ReceiveUserTel = txtReceiverTel.Text;
                complaintProblemInfo.WaybillNo = searchTxtWaybillNo.Text.Trim();
                // The history record is replaced on every edit, so a save that misses the
                // condition below sends an empty history object rather than an earlier one.
                _ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                // History is written only for type-1 complaints in state 30 or 40. It is computed
                // here, before the form values overwrite _ComplaintProblemInfo, because the
                // comparison takes the old values from that object.
                if (_ComplaintProblemInfo.ComplaintType == 1 && (_ComplaintProblemInfo.StateId == 30 || _ComplaintProblemInfo.StateId == 40))
                {
                    //如果是热点投诉件，把修改的信息记录到履历里。
                    string updateContentStr = complaintProccessBiz.AddComplaintUpdateHistory(_ComplaintProblemInfo, complaintProblemInfo);
                    _ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = updateContentStr;
                }
                // When the big-category text contains this phrase, the search box value is stored
                // as the order number, otherwise as the waybill number; blank text stores null,
                // and the other of the two fields is left as it was.
                if (cbbBigProblem.Text.Contains("电话下单"))
                {
                    _ComplaintProblemInfo.OrderNo = string.IsNullOrWhiteSpace(searchTxtWaybillNo.Text) ? null : searchTxtWaybillNo.Text.Trim().ToUpper();
                }
                else
                {
                    _ComplaintProblemInfo.WaybillNo = string.IsNullOrWhiteSpace(searchTxtWaybillNo.Text) ? null : searchTxtWaybillNo.Text.Trim().ToUpper();
                }
                _ComplaintProblemInfo.BigProblemId = (int)cbbBigProblem.EditValue;
                _ComplaintProblemInfo.SmallProblemId = (int)cbbSmallProblem.EditValue;
                _ComplaintProblemInfo.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
                _ComplaintProblemInfo.ComplaintSourceName = cbbComplaintSource.Text.Trim();
                _ComplaintProblemInfo.CustomerName = txtCustomerName.Text.Trim();
                _ComplaintProblemInfo.CustomerTel = txtCustomerPhone.Text.Trim();
                _ComplaintProblemInfo.Extend5 = txtOtherPhone.Text.Trim();
                _ComplaintProblemInfo.CustomerSex = Convert.ToInt32(toggleSex.EditValue);
                _ComplaintProblemInfo.PriorLevel = Convert.ToInt32(cbbLevel.EditValue);
                if (!string.IsNullOrEmpty(cbbCustomerType.Text))
                {
                    _ComplaintProblemInfo.ComplaintUserType = (int)cbbCustomerType.EditValue;
                }
                _ComplaintProblemInfo.SendAddress = txtSendAddress.Text.Trim();
                _ComplaintProblemInfo.ReceiveAddress = txtReceiveAddress.Text.Trim();
                _ComplaintProblemInfo.ComplaintContent = txtComplaintContent.Text.Trim();
                _ComplaintProblemInfo.Remark = txtRemark.Text.Trim();
                // Every saved complaint becomes type 1, so on later edits the history condition
                // above applies whenever its state is 30 or 40.
                _ComplaintProblemInfo.ComplaintType = 1;//都设置为热点
                _ComplaintProblemInfo.InsuredFlag = chkInsuredFlag.Checked ? 1 : 2;
                _ComplaintProblemInfo.GoodsType = (int)cbbGoodsName.EditValue;
                if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
                {
                    _ComplaintProblemInfo.GoodsValue = Convert.ToDecimal(txtGoodsValue.Text);
                }
                _ComplaintProblemInfo.ReceiveUserName = txtReceiverName.Text;
                _ComplaintProblemInfo.ReceiveUserTel = txtReceiverTel.Text;
                // The processing station and user come from the logged-in user on each save and
                // replace the previous values.
                _ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                _ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                _ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                
                bigProblemNameAfter = cbbBigProblem.Text;
                smallProblemNameAfter = cbbSmallProblem.Text;
                priorLevelAfter = cbbLevel.Text;
                complaintUserTypeAfter = cbbCustomerType.Text;

                // Success is reported only if this call returns without throwing; after that the
                // complaint is reloaded by Id, and the form and the HTML summary in webRegistInfo
                // are refilled.
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.UpdateComplaint(_ComplaintProblemInfo), C5.Common.ModuleName.CRM);
                CommonUI.ShowAlertSurcess(this, "修改成功");
                GetComplaintById(_ComplaintProblemInfo.Id);
                SetComplaintData();
                string complaintHtml1 = complaintProccessBiz.SetComplaintProblemData(_ComplaintProblemInfo);
                WebBrowseHelper.ShowHtml(webRegistInfo, complaintHtml1);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 登记投诉验证数据
        /// </summary>
        /// <returns></returns>
        private bool EditValidationData()
        {
            // Earlier error marks are cleared first, so only the field that fails this pass is
            // marked.
            errorProvider1.Clear();
            string remindMsg = string.Empty;
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                SetError(txtCustomerName, "请输入客户姓名");
                return false;
            }
            if (string.IsNullOrEmpty(txtCustomerPhone.Text))
            {
                SetError(txtCustomerPhone, "客户电话号码不能为空");
                return false;
            }
            // The helper fills remindMsg through ref, and the same variable supplies the message
            // for whichever later check fails.
            if (!ValidationHelper.ValidateTel(txtCustomerPhone.Text, ref remindMsg))
            {
                SetError(txtCustomerPhone, remindMsg);
                return false;
            }
            if (!ValidationHelper.ValidateTelCanEmpty(txtOtherPhone.Text, ref remindMsg))
            {
                SetError(txtOtherPhone, remindMsg);
                return false;
            }

            if (string.IsNullOrEmpty(cbbBigProblem.Text))
            {
                SetError(cbbBigProblem, "请选择问题大类");
                return false;
            }

            if (string.IsNullOrEmpty(cbbSmallProblem.Text))
            {
                SetError(cbbSmallProblem, "请选择问题小类");
                return false;
            }

            if (string.IsNullOrEmpty(cbbComplaintSource.Text))
            {
                SetError(cbbComplaintSource, "请选择投诉来源");
                return false;
            }
            // Waybill validation is skipped when the box is empty, when its trimmed, upper-cased
            // text starts with "CRM", or when the barcode helper classes it as the 19-digit order
            // type; any other value must pass the waybill barcode check.
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(searchTxtWaybillNo.Text.Trim().ToUpper());
            //不为'CRM'开头或不是电商订单 才需要验证 运单号
            if (!string.IsNullOrEmpty(searchTxtWaybillNo.Text) && !searchTxtWaybillNo.Text.Trim().ToUpper().StartsWith("CRM") && barCodeType != BarCodeType.首信易19位订单)
            {
                if (!BarcodeHelper.Vaildate(string.IsNullOrWhiteSpace(searchTxtWaybillNo.Text) ? null : searchTxtWaybillNo.Text.Trim().ToUpper(), BarCodeType.Waybill, ref remindMsg))
                {
                    SetError(searchTxtWaybillNo, remindMsg);
                    return false;
                }
            }
            // The send address is length-checked only when it is not empty.
            if (!string.IsNullOrEmpty(txtSendAddress.Text))
            {
                if (!txtSendAddress.Text.CheckCharLength(400))
                {
                    SetError(txtSendAddress, "寄件地址超过400个字符");
                    return false;
                }
            }
            // The receive address has no emptiness guard, so even an empty value goes through the
            // length check.
            if (!txtReceiveAddress.Text.CheckCharLength(400))
            {
                SetError(txtReceiveAddress, "收件地址超过400个字符");
                return false;
            }
            if (string.IsNullOrEmpty(txtComplaintContent.Text))
            {
                SetError(txtComplaintContent, "请输入受理内容");
                return false;
            }
            if (!txtComplaintContent.Text.CheckCharLength(2000))
            {
                SetError(txtComplaintContent, "受理内容超过2000个字符");
                return false;
            }

            // The remark is checked only when it has non-whitespace text; a whitespace-only remark
            // passes and is trimmed to empty in EditData.
            if (!string.IsNullOrWhiteSpace(txtRemark.Text))
            {
                if (!txtRemark.Text.CheckCharLength(300))
                {
                    SetError(txtRemark, "备注内容超过300个字符");
                    return false;
                }
            }

            return true;
        }



        /// <summary>
        /// 选择填充运单数据
        /// </summary>
        /// <param name="waybillNo"></param>
        public void SelectWaybillNo(string waybillNo)
        {
            try
            {
                string waybillHtml = "";
                // A number containing "CRM" anywhere, not only at the start, is looked up as order
                // info; this test is case-sensitive, unlike the upper-cased StartsWith test in
                // EditValidationData.
                if (waybillNo.Contains("CRM"))
                {
                    waybillHtml = selectWaybillNoBiz.SelectOrderInfo(waybillNo);
                }
                else
                {
                    // For waybills the fetched info becomes the current JgWaybillAllInfo, and the
                    // cache dictionary is cleared and refilled so that, after this call, it holds
                    // only this number.
                    JgWaybillAllInfo jg = selectWaybillNoBiz.NewWaybillBaseInfo(waybillNo);
                    JgWaybillAllInfo = jg;
                    JgWaybillAllInfos.Clear();
                    JgWaybillAllInfos.Add(waybillNo, jg);
                    waybillHtml = selectWaybillNoBiz.BillBaseInfors(jg, waybillNo, waybillNoBiz);
                }
                // The result is only stored in waybillNoHtml; this method displays nothing itself.
                waybillNoHtml = waybillHtml;
            }
            catch (Exception ex)
            {
                // Failures, including a null waybillNo reaching Contains, are logged and the error
                // text becomes the HTML, so waybillNoHtml is set on both the success and the
                // failure path.
                Logger.Write("SelectWaybillNo Error" + ex.Message);
                waybillNoHtml = "查询走件流程错误:" + ex.Message;

            }

        }
    }
}
