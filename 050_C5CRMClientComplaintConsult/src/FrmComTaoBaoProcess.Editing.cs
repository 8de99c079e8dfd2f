/*
 * Handles the edit actions of the complaint processing form: switching a related station's
 * send-station flag, saving edited complaint fields, and looking up waybill or order details as
 * HTML. The station button gathers the grid's duty rows and passes them to UpdateComplaintRelated,
 * which checks the flag rules, posts the new flags over HTTP, and on success lets the handler
 * reload the related stations and replies. EditData runs EditValidationData first, builds a
 * snapshot model from the form for the change history, then overwrites the shared
 * _ComplaintProblemInfo, saves it through the CRM service and re-renders the registration view.
 * SelectWaybillNo leaves its result in waybillNoHtml rather than displaying it.
 */
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;
using System.Security.Permissions;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CefSharp.WinForms;
using CefSharp;
using C5.Common;
using C5.Mdm.Service.Contract.Model;
using NORRAREL.WDGJ.Client.CommonBusiness.Request;
using NORRAREL.WDGJ.Client.CommonBusiness.Request.Modle;
using NORRAREL.WDGJ.Client.CommonBusiness.Common;
using Newtonsoft.Json.Linq;
using C5.CRM.Service.Contract;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmComTaoBaoProcess : FrmBase
    {
        /// <summary>
        /// 点击更改责任网点
        /// </summary>
        private void hbtnStationChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless CheckBindingSourceCurrent returns true.
                if (CheckBindingSourceCurrent())
                {
                    ComplaintStationAssistCommon ComplaintStationAssistCommonInfo = bindingSource1.Current as ComplaintStationAssistCommon;

                    // Only a row marked "Duty" that carries a ComplaintStationInfo can be
                    // switched; any other row is ignored without a message.
                    if (ComplaintStationAssistCommonInfo.DutyOrAssist == "Duty" && ComplaintStationAssistCommonInfo.ComplaintStationInfo != null)
                    {
                        if (CommonUI.ShowQuestionMessageBox("是否修改始发网点状态？") == DialogResult.Yes)
                        {
                            // All duty rows' station infos are collected so UpdateComplaintRelated
                            // can reject the change when another row is already the send station.
                            IList<ComplaintStationAssistCommon> DutyOrAssistList = bindingSource1.DataSource as IList<ComplaintStationAssistCommon>;
                            IList<ComplaintStationInfo> complaintStationInfoList = new List<ComplaintStationInfo>();

                            if (DutyOrAssistList != null && DutyOrAssistList.Count > 0)
                            {
                                foreach (ComplaintStationAssistCommon item in DutyOrAssistList)
                                {
                                    if (item.DutyOrAssist == "Duty" && item.ComplaintStationInfo != null)
                                    {
                                        complaintStationInfoList.Add(item.ComplaintStationInfo);
                                    }
                                }
                            }
                            // "send" selects the send-station branch, so only SendStationFlag is
                            // toggled and ComplaintFlag is kept.
                            if (UpdateComplaintRelated(complaintStationInfoList, ComplaintStationAssistCommonInfo.ComplaintStationInfo, _ComplaintProblemInfo, "send"))
                            {
                                // After a successful update the related stations and replies are
                                // reloaded, then the grid is rebound to RelatedStationsCommonList.
                                SetComplaintRelatedStations(_ComplaintProblemInfo);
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
        /// Toggles one flag of a related station, where 0 means the station is that kind of station
        /// and any other value means it is not. Any updateDutyOrSend value other than "duty" takes
        /// the send path. It shows its own error messages and returns true only when the server
        /// replies with status "0"; exceptions are reported and yield false.
        /// </summary>
        public bool UpdateComplaintRelated(IList<ComplaintStationInfo> complaintStationInfoList, ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo, string updateDutyOrSend)
        {
            try
            {
                string updateContent = string.Empty;
                int ComplaintFlag;
                int SendStationFlag;

                if (updateDutyOrSend == "duty")
                {
                    // In duty mode, a station that is currently the duty station (0) but not the
                    // send station would end up neither after the toggle, so the change is
                    // refused.
                    if (complaintStationInfo.ComplaintFlag == 0 && complaintStationInfo.SendStationFlag != 0)
                    {
                        CommonUI.ShowErrorMessageBox("修改后当前网点既不是始发网点,也不是责任网点,无法直接修改,您可以尝试直接进行删除");
                        return false;
                    }
                }
                else
                {
                    // In send mode the same "neither" case is refused; when the station is not yet
                    // the send station, any listed item already at 0 blocks the change, so at most
                    // one send station exists. The current row is in the list too, but its flag is
                    // nonzero in this branch, so it never trips the check.
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        if (complaintStationInfo.ComplaintFlag != 0)
                        {
                            CommonUI.ShowErrorMessageBox("修改后当前网点既不是始发网点,也不是责任网点,无法直接修改,您可以尝试直接进行删除");
                            return false;
                        }
                    }
                    else
                    {
                        if (complaintStationInfoList != null)
                        {
                            foreach (ComplaintStationInfo item in complaintStationInfoList)
                            {
                                if (item.SendStationFlag == 0)
                                {
                                    CommonUI.ShowErrorMessageBox("当前列表中已存在始发网点,不能进行修改");
                                    return false;
                                }
                            }
                        }
                    }
                }
                updateContent = string.Empty;
                if (updateDutyOrSend == "duty")
                {
                    // Reading .Value throws if the kept flag is null; the catch below then returns
                    // false.
                    SendStationFlag = complaintStationInfo.SendStationFlag.Value;
                    // Example in duty mode: ComplaintFlag 0 and SendStationFlag 0 sends
                    // complaintFlag 1 and sendStationFlag 0.
                    if (complaintStationInfo.ComplaintFlag == 0)
                    {
                        ComplaintFlag = 1;
                        updateContent = "把责任状态从责任网点改成不是责任网点";

                    }
                    else
                    {
                        ComplaintFlag = 0;
                        updateContent = "把责任状态从不是责任网点改成责任网点";
                    }
                }
                else
                {

                    ComplaintFlag = complaintStationInfo.ComplaintFlag.Value;
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        SendStationFlag = 1;
                        updateContent = "把责任状态从始发网点改成不是始发网点";
                    }
                    else
                    {
                        SendStationFlag = 0;
                        updateContent = "把责任状态从不是始发网点改成始发网点";
                    }
                }

                // The station name is looked up only to make the history text readable.
                var stationname = OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);


                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("id", complaintStationInfo.Id);
                param.Add("complaintFlag", ComplaintFlag);
                param.Add("sendStationFlag", SendStationFlag);
                param.Add("complaintId", complaintProblemInfo.Id);
                param.Add("waybillNo", complaintProblemInfo.WaybillNo);
                param.Add("complaintType", complaintProblemInfo.ComplaintType);
                param.Add("registerUserCode", complaintProblemInfo.RegisterUserCode);
                param.Add("registerUserName", complaintProblemInfo.RegisterUserName);
                param.Add("registerStationCode", complaintProblemInfo.RegisterStationCode);
                // The history text combines the station code and name with the change description
                // chosen above.
                param.Add("updateContent", "修改责任网点" + complaintStationInfo.LiablityStationCode + "/" + stationname + ", " + updateContent + ";");

                BodyResponse<object> bodyResponse = HttpNetHelper.UpdataComplaintStationFlag(param);

                // A null response fails this test and is reported as a failure with no reason.
                if (bodyResponse?.status == "0")
                {
                    return true;
                }
                else
                {
                    var reasoninfo = string.Empty;
                    if (!string.IsNullOrEmpty(bodyResponse?.message))
                    {
                        reasoninfo = "失败原因：" + bodyResponse.message;
                    }
                    CommonUI.ShowMessageBox("修改失败！" + reasoninfo);
                    return false;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        public void EditData()
        {

            ///验证客服信息更新与否
            try
            {
                // Validation has already marked the offending control, so the edit just stops.
                if (!EditValidationData())
                {
                    return;
                }

                // A separate model is filled from the form so AddComplaintUpdateHistory can
                // compare the new values with _ComplaintProblemInfo before that object is
                // overwritten further down.
                ComplaintProblemInfo model = new ComplaintProblemInfo();
                #region 验证
                // Casting EditValue to int throws when an editor holds no int value;
                // HandleUIException then reports it and nothing is saved.
                model.BigProblemId = (int)cbbBigProblem.EditValue;
                model.SmallProblemId = (int)cbbSmallProblem.EditValue;
                model.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
                model.ComplaintSourceName = cbbComplaintSource.Text.Trim();
                model.CustomerName = txtCustomerName.Text.Trim();
                model.CustomerTel = txtCustomerPhone.Text.Trim();
                model.Extend5 = txtOtherPhone.Text.Trim();
                model.CustomerSex = Convert.ToInt32(toggleSex.EditValue);
                model.PriorLevel = Convert.ToInt32(cbbLevel.EditValue);
                model.SendAddress = txtSendAddress.Text.Trim();
                model.ReceiveAddress = txtReceiveAddress.Text.Trim();
                model.ComplaintContent = txtComplaintContent.Text.Trim();
                model.Remark = txtRemark.Text.Trim();
                model.Extend1 = cbbBigProblem.Text;
                model.Extend2 = cbbSmallProblem.Text;
                model.Extend3 = cbbCustomerType.Text;
                if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
                {
                    // Non-numeric goods value text makes Convert.ToDecimal throw, which aborts the
                    // edit through the catch block.
                    model.GoodsValue = Convert.ToDecimal(txtGoodsValue.Text);
                }
                // Insured is stored as 1 for checked and 2 for unchecked.
                model.InsuredFlag = chkInsuredFlag.Checked ? 1 : 2;
                model.GoodsType = (int)cbbGoodsName.EditValue;
                model.ReceiveUserName = txtReceiverName.Text;
                model.ReceiveUserTel = txtReceiverTel.Text;
                model.WaybillNo = searchTxtWaybillNo.Text.Trim();
                #endregion

                #region 记录修改信息
                // A new history object is attached on every edit, but its UpdateContent is filled
                // only for type-1 complaints in state 30 or 40.
                _ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();

                //增加工单修改记录渠道受理才记录
                if (_ComplaintProblemInfo.ComplaintType == 1 && (_ComplaintProblemInfo.StateId == 30 || _ComplaintProblemInfo.StateId == 40))
                {
                    var modifycontent = complaintProccessBiz.AddComplaintUpdateHistory(_ComplaintProblemInfo, model);

                    _ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = modifycontent;
                }



                #endregion



                // For phone-order problems the entered number is stored as OrderNo and WaybillNo
                // is left unchanged; blank input becomes null, and other input is trimmed and
                // upper-cased.
                if (cbbBigProblem.Text.Contains("电话下单"))//如果选择下单问题类型，查单号设为下单号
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
                _ComplaintProblemInfo.SendAddress = txtSendAddress.Text.Trim();
                _ComplaintProblemInfo.ReceiveAddress = txtReceiveAddress.Text.Trim();
                _ComplaintProblemInfo.ComplaintContent = txtComplaintContent.Text.Trim();
                _ComplaintProblemInfo.Remark = txtRemark.Text.Trim();

                // ComplaintType is forced to 2 here, after the type-1 history check above, so that
                // check must stay before this assignment.
                _ComplaintProblemInfo.ComplaintType = 2;
                _ComplaintProblemInfo.InsuredFlag = chkInsuredFlag.Checked ? 1 : 2;
                _ComplaintProblemInfo.GoodsType = (int)cbbGoodsName.EditValue;
                if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
                {
                    _ComplaintProblemInfo.GoodsValue = Convert.ToDecimal(txtGoodsValue.Text);
                }
                _ComplaintProblemInfo.ReceiveUserName = txtReceiverName.Text;
                _ComplaintProblemInfo.ReceiveUserTel = txtReceiverTel.Text;

                // The processing station and user are taken from the current login.
                _ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                _ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                _ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;

                //保存信息用于更改记录
                bigProblemNameAfter = cbbBigProblem.Text;
                smallProblemNameAfter = cbbSmallProblem.Text;
                priorLevelAfter = cbbLevel.Text;
                complaintUserTypeAfter = cbbCustomerType.Text;

                //更改数据库
                ServiceInvoker.Invoke<IComplaintConsultService>(
                    service => service.UpdateComplaint(_ComplaintProblemInfo), ModuleName.CRM);
                // Success is shown only after UpdateComplaint returns; if it throws, the catch
                // block reports the error and the refresh below is skipped.
                CommonUI.ShowAlertSurcess(this, "修改成功");



                //更新登记信息
                GetComplaintById(_ComplaintProblemInfo.Id);
                //刷新登记信息
                SetComplaintData();

                //更新处理信息
                var registInfo = complaintProccessBiz.SetComplaintProblemData(_ComplaintProblemInfo);

                // The complaint is re-read and the registration data and HTML are rebuilt from the
                // refreshed _ComplaintProblemInfo.
                WebBrowseHelper.ShowHtml(webRegistInfo, registInfo);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Clears earlier errors, then checks the fields in order and stops at the first failure
        /// after marking that control.
        /// </summary>
        private bool EditValidationData()
        {
            errorProvider1.Clear();
            string error = string.Empty;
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
            // The customer phone must pass the format check, while the other phone may be left
            // empty.
            if (!ValidationHelper.ValidateTel(txtCustomerPhone.Text, ref error))
            {
                SetError(txtCustomerPhone, error);
                return false;
            }
            if (!ValidationHelper.ValidateTelCanEmpty(txtOtherPhone.Text, ref error))
            {
                SetError(txtOtherPhone, error);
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
            // The waybill check is skipped for empty input, numbers starting with "CRM", and
            // numbers that GetBarCodeType classifies as BillQueryOrder; anything else must
            // validate as a BillCode.
            var type = BarcodeHelper.GetBarCodeType(searchTxtWaybillNo.Text.Trim().ToUpper());
            if (!string.IsNullOrEmpty(searchTxtWaybillNo.Text) && !searchTxtWaybillNo.Text.Trim().ToUpper().StartsWith("CRM") && type != BarCodeType.BillQueryOrder)
            {
                if (!BarcodeHelper.Vaildate(string .IsNullOrWhiteSpace(searchTxtWaybillNo.Text)?null:searchTxtWaybillNo.Text.Trim().ToUpper(), BarCodeType.BillCode, ref error))
                {
                    SetError(searchTxtWaybillNo, error);
                    return false;
                }
            }

            // The send address is length-checked only when it is filled in, while the receive
            // address is always checked; the limits are 400, 2000 and 300 characters for the
            // addresses, content and remark.
            if (!string.IsNullOrEmpty(txtSendAddress.Text))
            {
                if (!UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                {
                    SetError(txtSendAddress, "寄件地址超过400个字符");
                    return false;
                }
            }
            if (!UtilityHelper.CheckCharLength(txtReceiveAddress.Text, 400))
            {
                SetError(txtReceiveAddress, "收件地址超过400个字符");
                return false;
            }
            // Complaint content is required.
            if (string.IsNullOrEmpty(txtComplaintContent.Text))
            {
                SetError(txtComplaintContent, "请输入受理内容");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 2000))
            {
                SetError(txtComplaintContent, "受理内容超过2000个字符");
                return false;
            }
            if (!string.IsNullOrWhiteSpace(txtRemark.Text))
            {
                if (!UtilityHelper.CheckCharLength(txtRemark.Text, 300))
                {
                    SetError(txtRemark, "备注内容超过300个字符");
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 查询国际运单详情 和订单信息
        /// </summary>
        /// <param name="waybillNo"></param>
        public void SelectWaybillNo(string waybillNo)
        {
            try
            {
                string html = "";
                // Any number containing "CRM" is treated as an order number, matched
                // case-sensitively; otherwise full waybill info is fetched. A null waybillNo
                // throws here and ends in the catch block.
                if (waybillNo.Contains("CRM"))
                {
                 html=   selectWaybillNoBiz.SelectOrderInfo(waybillNo);
                }
                else {
                    JgWaybillAllInfo jginfo = selectWaybillNoBiz.NewWaybillBaseInfo(waybillNo);
                    this.JgWaybillAllInfo = jginfo;
                    // The cache is cleared before the add, so it holds only the latest waybill and
                    // the add never meets a duplicate key.
                    JgWaybillAllInfos.Clear();
                    JgWaybillAllInfos.Add(waybillNo, jginfo);
                    html = selectWaybillNoBiz.BillBaseInfors(jginfo, waybillNo, waybillNoBiz);
                }

               
                // The HTML is only stored in waybillNoHtml; callers display it.
                waybillNoHtml = html;
            }
            catch (Exception ex)
            {
                Logger.Write("SelectWaybillNo Error" + ex.Message);
                // On failure the error text replaces the HTML, so readers of waybillNoHtml see the
                // message instead of details.
                waybillNoHtml = "查询走件流程错误:" + ex.Message;
            }
        }
    }
}
