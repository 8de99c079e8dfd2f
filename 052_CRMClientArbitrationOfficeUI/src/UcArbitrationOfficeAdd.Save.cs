/*
 * Validates an arbitration report through a fixed sequence of local checks and remote lookups,
 * then submits it through ArbitrationHandle, in BtnSave_Click. Any failed check shows a message
 * and returns early; once the submit button has been disabled, most exits turn it back on. The
 * helper methods each send one encrypted HTTP request to the ArbitrationOfficeService address and
 * reduce the reply to a value the handler can test. Several checks in the handler use form state:
 * labelControl7.Text holds a "Y" flag across clicks, and IsHuiche, _worryInfo, applyInfoFaJian and
 * AddType select which checks apply.
 */
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Checks run in this order: waybill format, payment account, the "Y" flag confirmation,
        /// waybill entry, claim amount, perfect-mode type locks, the image requirement, building
        /// applyInfo, the headless-package match, the type and state checks, the station code, the
        /// worry-free claim history, the worry-free state, the optional headless-page jump, and
        /// finally the reminder popup before ArbitrationHandle.
        /// </summary>
        public void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //运单号检测
                string wayCheckInfo = new BaseCommon().CheckWaybillNo(this.txtWaybillNo.Text);
                // A non-empty string from CheckWaybillNo is the reason the number was rejected, so
                // it is shown as it is.
                if (!string.IsNullOrEmpty(wayCheckInfo))
                {
                    CommonUI.ShowNoticeMessageBox(wayCheckInfo);
                    return;
                }
                //网点支付宝账号
                if (AuthManager.AuthUserInfo.StationType != StationType.TRANSFER_CENTER)
                {
                    if (this.cbbSmallApplyType.EditValue != null)
                    {
                        // The account lookup is skipped for transfer-center users and when the
                        // small apply type is 3307. It also does not run when no small type is
                        // selected yet.
                        if (this.cbbSmallApplyType.EditValue.ToString() != "3307")
                        {
                            string accountNo = GetAccountNo();
                            // GetAccountNo returns "error" only when the service reports a
                            // negative status. A thrown exception comes back as "", so after its
                            // own error dialog the user also sees the "account not maintained"
                            // message below.
                            if (accountNo == "error")
                            {
                                this.btnSubmit.Enabled = true;
                                CommonUI.ShowNoticeMessageBox("查询支付宝账号出错，请联系管理员");
                                return;
                            }
                            if (accountNo == "" || string.IsNullOrEmpty(accountNo))
                            {
                                // Sub-department users are looked up under the parent
                                // organisation's code in GetAccountNo, so their message points to
                                // the parent organisation.
                                if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("当前上报组织所属分公司未维护支付宝账号信息，请联系上级分公司去网点管家移动端维护支付宝账号");
                                    return;
                                }
                                else
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("当前上报组织未维护支付宝账号信息，请去网点管家移动端维护支付宝账号");
                                    return;
                                }
                            }
                        }
                    }
                }

                //无着件管理界面跳转过来白名单弹出
                if (!string.IsNullOrEmpty(this.labelControl7.Text) && this.labelControl7.Text == "Y" && !string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))
                {
                    // The flag is "Y" only after this control opened the headless-package page.
                    // Answering No clears the form and drops the pending submission.
                    if (DialogResult.No == CommonUI.ShowQuestionMessageBox("您确定要继续提交吗?"))
                    {
                        this.btnSubmit.Enabled = true;
                        ClearValue();
                        return;
                    }
                }
                // The submission continues if it was triggered by the Enter key in the waybill
                // box, or if a worry-free record is already attached. Otherwise the user must go
                // back and press Enter.
                if (!IsHuiche && _worryInfo == null)
                {
                    //回车按键上报时，IsHuiche=true，_worryInfo有可能为null
                    CommonUI.ShowNoticeMessageBox("请选择运单输入框，输入单号并且按下回车键再提交！");
                    return;
                }
                //普通件遗失索赔金额不允许为空或小于等于0
                try
                {
                    if (ConvertToQuestionMark.ConvertEditValueToInt(this.cbbSmallApplyType) == 663)
                    {
                        if (!string.IsNullOrEmpty(this.txtApplyerPrice.Text.Trim()))
                        {
                            if (Convert.ToDouble(this.txtApplyerPrice.Text.Trim()) <= 0)
                            {
                                CommonUI.ShowNoticeMessageBox("普通快件遗失索赔金额必须大于0");
                                return;
                            }
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("普通快件遗失索赔金额必须大于0");
                            return;
                        }
                    }
                }
                catch
                { CommonUI.ShowNoticeMessageBox("索赔金额填写有误，请确认"); return; }



                //无忧赔付-》遗失完善
                if (applyInfoFaJian != null && this.AddType != "ToDelay")
                {
                    // When an existing report is being completed, and AddType is not "ToDelay",
                    // the selected complaint type must still equal the original report's
                    // SmallApplyType.
                    if (this.lpFYComplaintType.EditValue!=null && this.lpFYComplaintType.EditValue.ToString() != applyInfoFaJian.SmallApplyType.ToString())
                    {
                        CommonUI.ShowNoticeMessageBox("完善信息不允许修改上报类型!");
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(this.sPerfect) && this.AddType != "ToDelay")
                {
                    // In completion mode (sPerfect set), only complaint types 2060, 2677 and 2061
                    // are accepted.
                    if (this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2677" && this.lpFYComplaintType.EditValue.ToString() != "2061")
                    {
                        CommonUI.ShowNoticeMessageBox("完善信息仅支持遗失类!");
                        return;
                    }
                }
                //新增贵重违禁品图片验证
                if (this.cbbSmallApplyType.EditValue.ToString() == "3307")
                {
                    // Only the first gallery group is counted, and SetError marks the gallery
                    // control instead of showing a dialog.
                    if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        SetError(this.galleryControl1, "运单或包裹图片不能为空");
                        return;
                    }
                }
                // The button stays disabled from here until a later exit turns it back on.
                this.btnSubmit.Enabled = false;
                this.isUpdate = false;
                ProblemApplyInfo applyInfo = SetInfo();
                // SetInfo builds the report from the form fields. A null result ends the save with
                // the button turned back on.
                if (applyInfo == null)
                {
                    this.btnSubmit.Enabled = true;
                    return;
                }
                if (!string.IsNullOrEmpty(this.AddType) && this.AddType == "ToFast")
                {
                    // In "ToFast" mode, the new report must use a different SmallApplyType from
                    // fastProblemApplyInfo.
                    if (applyInfo.SmallApplyType == fastProblemApplyInfo.SmallApplyType)
                    {
                        this.btnSubmit.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("撤销转类型上报不能选择原大类型上报,请重新选择!");
                        return;
                    }
                }
                //疑似推送匹配 START 添加逻辑
                HeadlessPackageMatchInfo riskDtl = this.MatchHPNew(applyInfo);
                //1.展示弹框-跳转推送匹配
                if (riskDtl != null)
                {
                    string matchType = "";
                    // matchType is "received" when the match organisation is the current station,
                    // "pushed" when the push organisation is, and stays "" otherwise.
                    if (riskDtl.matchOrgCode == AuthManager.AuthUserInfo.StationCode)
                    {
                        matchType = "received";
                    }
                    else if (riskDtl.pushOrgCode == AuthManager.AuthUserInfo.StationCode)
                    {
                        matchType = "pushed";
                    }
                    // When orderNumber is "true", the save always stops here. Answering Yes only
                    // opens the match-record web page, passing the waybill, the source "ao",
                    // matchType and the station code as JSON.
                    if (riskDtl.orderNumber == "true")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("当前上报网点存在已推送未认领的无着件，确认完毕才可正常上报仲裁"))
                        {
                            JObject jo = new JObject();
                            jo["waybillNo"] = this.txtWaybillNo.Text.Trim();
                            jo["suspectSource"] = "ao";
                            jo["type"] = matchType;
                            jo["stationCode"] = AuthManager.AuthUserInfo.StationCode;

                            string url = ServiceConfigs.GetServiceElement("HeadlessPackageMatchUrl").ServiceAddress;

                            jumpWeb(url, "疑似匹配推送记录", JsonConvert.SerializeObject(jo));
                        }
                        this.btnSubmit.Enabled = true;
                        return;
                    }
                }
                //疑似推送匹配 END 添加逻辑

                //仲裁小类为公示仲裁小类 无法上报
                if (this.applyInfoFaJian == null || !string.IsNullOrEmpty(this.BusinessId))
                {
                    // New reports, and reports with a BusinessId, are blocked when ApplyType is
                    // 3325 to 3328.
                    if (Convert.ToInt32(applyInfo.ApplyType) == 3325 || Convert.ToInt32(applyInfo.ApplyType) == 3326 ||
                                    Convert.ToInt32(applyInfo.ApplyType) == 3327 || Convert.ToInt32(applyInfo.ApplyType) == 3328)
                    {
                        this.btnSubmit.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("此小类为公诉仲裁小类，不允许选择，请重新选择小类!");
                        return;
                    }
                }
                else
                {
                    //重新提交一次，判断当前状态是不是可以提交
                    var problemApplyList = GetProblemApplyInfoById(this.applyInfoFaJian.Id);
                    // When completing an existing report, it is re-read by Id. It may continue
                    // only if the stored State is null or 28; an empty result also lets it
                    // continue.
                    if (problemApplyList.Count > 0)
                    {
                        if (problemApplyList[0].State != null && Convert.ToInt32(problemApplyList[0].State) != 28)
                        {
                            CommonUI.ShowNoticeMessageBox("该单号状态已发生改变，请刷新后再操作！");
                            return;
                        }
                    }
                }
                //上报网点编号为空屏蔽上报
                if (string.IsNullOrEmpty(applyInfo.ApplyerStationId))
                {
                    this.btnSubmit.Enabled = true;
                    CommonUI.ShowNoticeMessageBox("该上报网点代码为空，不允许上报！");
                    return;
                }
                //无忧优化
                IList<ArbitrationWorrySearch> checkList = new List<ArbitrationWorrySearch>();
                // The worry-free claim history is fetched only for new reports. CheckWorry passes
                // service errors up, so they are shown here and the save stops.
                if (this.applyInfoFaJian == null)
                {
                    try
                    {
                        checkList = CheckWorry(applyInfo);
                    }
                    catch (Exception ex)
                    {
                        this.btnSubmit.Enabled = true;
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }

                // Only the first returned claim is checked, and only when no worry-free record is
                // attached to the form.
                if (checkList != null && checkList.Count > 0 && _worryInfo == null)
                {
                    if (checkList[0] != null && checkList[0].state != null && (Convert.ToInt32(checkList[0].state) == 4 || Convert.ToInt32(checkList[0].state) == 9 || Convert.ToInt32(checkList[0].state) == 8))
                    {
                        // States 4, 9 and 8 prompt only when the claim's applicant station is this
                        // report's liability station. In that case the user confirms a service
                        // charge, 30 unless ServiceChargePrice is set. With any other station the
                        // save continues without a prompt.
                        if (checkList[0].applyerStationCode == applyInfo.LiabilityStationCode)
                        {
                            string servicePrice = "30";
                            if (!string.IsNullOrEmpty(SystemData.GetStringValue("ServiceChargePrice", "")))
                            {
                                servicePrice = SystemData.GetStringValue("ServiceChargePrice", "");
                            }
                            if (DialogResult.Yes != CommonUI.ShowQuestionMessageBox("该单号" + checkList[0].applyDate + "责任方主动发起无忧赔付，你司未及时响应导致系统自动撤销，再次申报仲裁，系统将自动收取手续费" + servicePrice + "元，是否继续上报?"))
                            {
                                this.btnSubmit.Enabled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        this.btnSubmit.Enabled = true;
                        // State 3 continues unchanged, as does a null first claim or a null state.
                        if (checkList[0] != null && checkList[0].state != null && Convert.ToInt32(checkList[0].state) == 3)
                        {
                        }
                        else
                        {
                            if (checkList[0] != null && checkList[0].state != null && Convert.ToInt32(checkList[0].state) == 11)//主动放弃完结
                            {
                                // State 11 blocks only the three loss complaint types 2060, 2677
                                // and 2061; other types continue.
                                if (this.lpFYComplaintType.EditValue.ToString() == "2060" || this.lpFYComplaintType.EditValue.ToString() == "2677" || this.lpFYComplaintType.EditValue.ToString() == "2061")
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("主动放弃完结单号，不能上报遗失大类，请重新选择！");
                                    return;
                                }
                            }
                            else
                            {
                                // States 12 or 13 with the same small apply type always stop the
                                // save. The user may open the worry-free page for this waybill
                                // before it returns.
                                if (checkList[0] != null && checkList[0].state != null && (Convert.ToInt32(checkList[0].state) == 12 || Convert.ToInt32(checkList[0].state) == 13) && checkList[0].applyType != null && Convert.ToInt32(checkList[0].applyType) == applyInfo.SmallApplyType)
                                {
                                    this.btnSubmit.Enabled = true;
                                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("单号:" + applyInfo.WaybillNo + ",已上报过同类型的无忧工单，请在无忧中上报，是否跳转无忧界面?"))
                                    {
                                        string whufree = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("worryFreePageUrl").ServiceAddress;
                                        FrmMainBase fmb = FrmMainParent.GetFrmMain;
                                        if (!string.IsNullOrEmpty(whufree))
                                        {
                                            // The waybill and a fixed query string are appended to
                                            // the configured page address, so the address must end
                                            // where a waybill value can follow.
                                            whufree = whufree + applyInfo.WaybillNo + "&menuName:我的无忧&NoSecret=1&claimType=1";
                                            object[] args = new object[] { whufree };
                                            string fileDirectory = AppDomain.CurrentDomain.BaseDirectory;
                                            // The browser form is created by reflection from an
                                            // assembly in the application directory, with the URL
                                            // as its constructor argument. A failure while loading
                                            // the assembly is caught by the outer handler. A
                                            // failure while creating or showing the form shows a
                                            // message.
                                            Assembly DLL_assembly_file = Assembly.LoadFrom(fileDirectory + "NORRAREL.Framework.Cef.Core.dll");
                                            FrmBase fb;
                                            try
                                            {
                                                fb = DLL_assembly_file.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                                                fmb.LoadView(fb, "我的无忧", whufree);
                                            }
                                            catch (Exception ex)
                                            {
                                                CommonUI.ShowMessageBox("页面加载失败!" + ex.Message);
                                                return;
                                            }
                                        }
                                    }
                                    return;
                                }
                                else if (checkList[0] != null && checkList[0].state != null && (Convert.ToInt32(checkList[0].state) != 12 && Convert.ToInt32(checkList[0].state) != 13))
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("发件公司主动确认完结和正在无忧中的工单不允许申报仲裁，请先查实无忧处理情况！");
                                    return;
                                }
                            }
                        }
                    }
                }

                // Source "31" means the report comes from a worry-free record. That record is
                // re-read, and any state other than "1" blocks it. A null reply from
                // GetArbitrationWorryInfo lets the save continue.
                if (applyInfo.ApplySource == "31")//从无忧上报
                {

                    if (_worryInfo != null)
                    {
                        var worry = GetArbitrationWorryInfo(_worryInfo.id);
                        if (worry != null && worry.state != "1")
                        {
                            this.btnSubmit.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("该件无忧状态已发生改变，无法完善，请去我的无忧界面查询！");
                            return;
                        }
                    }
                }

                // This prompt appears only before the "Y" flag is set and when the department
                // label reads the fixed loss-group name. Jumping sets the flag and stops, so the
                // next click asks for confirmation first.
                if (string.IsNullOrEmpty(this.labelControl7.Text) && this.LbDeptName.Text == "遗失组")
                {
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("您需要跳转到无着件页面吗?"))
                    {
                        string headLessUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("HeadlessPackageUrl").ServiceAddress;
                        FrmMainBase fmb = FrmMainParent.GetFrmMain;
                        if (!string.IsNullOrEmpty(headLessUrl))
                        {
                            object[] args = new object[] { headLessUrl };
                            string fileDirectory = AppDomain.CurrentDomain.BaseDirectory;
                            Assembly DLL_assembly_file = Assembly.LoadFrom(fileDirectory + "NORRAREL.Framework.Cef.Core.dll");
                            FrmBase fb;
                            try
                            {
                                fb = DLL_assembly_file.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                                fmb.LoadView(fb, "无着件页面", headLessUrl);
                            }
                            catch (Exception ex)
                            {
                                CommonUI.ShowMessageBox("页面加载失败!" + ex.Message);
                                return;
                            }
                        }
                        // The flag is set even when no page address is configured, as long as the
                        // user answered Yes.
                        this.labelControl7.Text = "Y";
                        this.btnSubmit.Enabled = true;
                        return;
                    }
                }

                //提交单号弹框提醒
                if (SystemData.GetStringValue("IsRemind", "") == "0" && applyInfo.ApplySource != "31")
                {
                    FrmPopupWarningBox frmPopupBox = new FrmPopupWarningBox();
                    frmPopupBox.FormType = "ConsultUpReport";
                    if (frmPopupBox.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ArbitrationHandle(applyInfo, sender, e);
                        // Clearing the flag after a handled submission keeps the next report from
                        // getting the confirmation prompt.
                        this.labelControl7.Text = string.Empty;
                    }
                }
                else
                {
                    ArbitrationHandle(applyInfo, sender, e);
                    this.labelControl7.Text = string.Empty;
                }
                this.btnSubmit.Enabled = true;
            }
            catch (Exception ex)
            {
                // Exceptions not caught by an inner handler end up here, and the button is turned
                // back on.
                CommonUI.HandleUIException(ex);
                this.btnSubmit.Enabled = true;
            }
        }


        /// <summary>
        /// 查询支付宝账号
        /// </summary>
        /// <returns></returns>
        private string GetAccountNo()
        {
            try
            {
                // Returns "error" for a negative service status, "" for no data or any exception,
                // and otherwise the accountNumber field of the reply.
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string url = serviceAddress + "/arbitrageConsultBaseData/queryAccountZFB";
                JObject inPram = new JObject();
                inPram["stationCode"] = AuthManager.AuthUserInfo.StationId;

                //判断登陆人是不是分公司，若是则用上级网点的账号信息
                if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                {
                    // The station's own StationId is sent unless the user is a sub-department and
                    // the parent organisation's row is found. In that case the parent's CODE
                    // column is sent instead.
                    string parentOrgId = OrgDataService.FindParentOrgIdByCode(AuthManager.AuthUserInfo.StationId);
                    if (!string.IsNullOrEmpty(parentOrgId))
                    {
                        var parentRow = OrgDataService.FindOrgById(parentOrgId);
                        if (parentRow.Row != null && parentRow.Row.ItemArray.Length > 0)
                        {
                            inPram["stationCode"] = parentRow.Row["CODE"].ToString();
                        }
                    }
                }


                BodyResponse<JObject> result = EncryptHttpHelper.OpenHttpRequest<JObject, JObject>(url, inPram);

                // Only a numeric status below zero counts as a failure; a null status falls
                // through to the data check.
                if (result.status != null && Convert.ToInt32(result.status) < 0)
                {
                    return "error";
                }

                if (result.Data == null)
                {
                    return "";
                }
                else
                {
                    // The value is read without a null check on the field, so a reply with Data
                    // but no accountNumber makes this throw, and it is returned as "".
                    return result.Data["accountNumber"].Value<string>();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return "";
            }
        }


        /// <summary>
        /// Sends the single waybill number in a one-item waybillNoList and returns the DataBody of
        /// the paged reply. Exceptions, including a reply without Data, are passed to
        /// BtnSave_Click.
        /// </summary>
        private IList<ArbitrationWorrySearch> CheckWorry(ProblemApplyInfo problemApplyInfo)
        {
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string strUrl = serviceAddress + "/claim/exportClaimList";
                IList<string> wayList = new List<string>();
                wayList.Add(problemApplyInfo.WaybillNo);

                ArbitrationWorrySearchCriterion searchCriterion = new ArbitrationWorrySearchCriterion();
                searchCriterion.waybillNoList = wayList;
                BodyResponse<NewPageData<ArbitrationWorrySearch>> result
                     = EncryptHttpHelper.OpenHttpRequest<NewPageData<ArbitrationWorrySearch>, ArbitrationWorrySearchCriterion>(strUrl, searchCriterion);

                IList<ArbitrationWorrySearch> listInfo = result.Data.DataBody;
                return listInfo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 无忧优化获取无忧信息
        /// </summary>
        /// <param name="worryId"></param>
        /// <returns></returns>
        private ArbitrationWorrySearch GetArbitrationWorryInfo(string worryId)
        {
            // Only status "0" counts as success. A null reply, any other status, or an exception
            // (after its dialog) gives null, which BtnSave_Click treats as "no state change
            // known".
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string strUrl = serviceAddress + "/claim/queryClaimById";
                SearchBaseInfoCriterion searchInfo = new SearchBaseInfoCriterion();
                searchInfo.Id = worryId;
                BodyResponse<ArbitrationWorrySearch> result
                     = EncryptHttpHelper.OpenHttpRequest<ArbitrationWorrySearch, SearchBaseInfoCriterion>(strUrl, searchInfo);

                if (result == null || (result != null && result.status != "0"))
                {
                    return null;
                }
                else
                {
                    return result.Data;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 通过运单号获取单个完善的Info信息
        /// </summary>
        /// <returns></returns>
        private IList<A_ProblemApply> GetProblemApplyInfoByWaybillNo()
        {
            try
            {
                IList<A_ProblemApply> infoList = new List<A_ProblemApply>();
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                // The path segment is joined to the address without a leading "/", unlike the
                // other helpers.
                string strUrl = serviceAddress + "arbitrageConsult/" + "searChvaluationById";
                A_ProblemApplyCriterion searchInfo = new A_ProblemApplyCriterion();
                searchInfo.WaybillNo = this.txtWaybillNo.Text.Trim();
                BodyResponse<DataBody<A_ProblemApply>> result
                     = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strUrl, searchInfo);
                // Returns an empty list for a failed status, the items of the reply on success,
                // and null after an exception has been shown.
                if (result == null || (result != null && result.status != "0"))
                {
                    return new List<A_ProblemApply>();
                }
                else
                {
                    if (result != null)
                    {
                        infoList = result.Data.items;
                    }
                }
                return infoList;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
