/*
 * Handles the revoke, reject, save and fee actions of the arbitration processing form. Each action
 * is posted to the arbitration service through EncryptHttpHelper, and the parent form is refreshed
 * through m_parent.BeginInvoke after a revoke, reject or save succeeds. Revoke validates the
 * revoke type, billing state and not-send reason, may delete the application's fees, posts a
 * ProblemApplyInfo built by GetCommonArbitrageInfo and then deletes the maintenance fund. Save and
 * Add post liability entries and recompute the reward total with CheckAmount from the returned
 * list. The handlers share state through the form fields applyInfo and ProblemApplyInfo, and side
 * tabs load their data only when selected.
 */
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.Dump;
using CRM.Service.ArbitrationOffice.Contract.InterLiabilitysAppeal;
using CRM.Service.ArbitrationOffice.Contract.v2;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using System.Security.Cryptography;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.XtraTab;
using CRM.Service.ArbitrationOffice.Contract.GoodsManager;
namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    public partial class FrmProcessApplyByM : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        #region 撤销方法
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            // The revoke request always carries this state value; it is assigned to info.State
            // only after every check and prompt below has passed.
            int state = 16;
            try
            {
                // The checks run in order and the first failing one shows its notice and returns
                // before any request is sent: permission, revoke type chosen, revoke type not the
                // reserved value, bill not submitted, not-send reason, then revoke type allowed
                // for the handling department.
                if (new AoCommonHelper().CanHandle() == false)
                {
                    CommonUI.ShowNoticeMessageBox("您当前无权执行该操作！");
                    return;
                }
                // Both the edit value and the displayed text must be set; opening the revoke tab
                // clears both, so a type must be picked again each time the tab is shown.
                if (LpRevokeType.EditValue == null || string.IsNullOrEmpty(LpRevokeType.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请选择撤销类型！");
                    return;
                }
                // This revoke type value is refused with a notice because it is reserved for
                // system revokes.
                if (LpRevokeType.EditValue.ToString() == "2303")
                {
                    CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                    return;
                }
                if (applyInfo != null)
                {
                    // A BillStatus of "9" blocks the revoke; the same code "9" on a fee's
                    // ChargeBillStatus is treated as a submitted bill elsewhere in this file.
                    if (applyInfo.BillStatus == "9")
                    {
                        CommonUI.ShowNoticeMessageBox("已提交财务账单明细,撤销失败！");
                        return;
                    }
                }

                // The not-send reason is checked only for APP-sourced applications and only when
                // checkBox1 is ticked; it must be non-blank after trimming and at most 300
                // characters, so a 301-character reason is refused.
                if (applyInfo.ApplySource == ApplySource.APP.ToString())
                {
                    if (checkBox1.Checked)
                    {
                        if (string.IsNullOrEmpty(memoEdit1.Text.Trim()))
                        {
                            CommonUI.ShowNoticeMessageBox("请填写不发送原因！");
                            return;
                        }
                        if (memoEdit1.Text.Trim().Length > 300)
                        {
                            CommonUI.ShowNoticeMessageBox("不发送原因超出长度！");
                            return;
                        }
                    }
                }
                // Unless the handling department id is "003", the four revoke type values listed
                // on the next line are refused.
                if (ProblemApplyInfo.DealDepartmentId != "003")
                {
                    if (LpRevokeType.EditValue != null && (LpRevokeType.EditValue.ToString() == "2290" || LpRevokeType.EditValue.ToString() == "2286" || LpRevokeType.EditValue.ToString() == "2291" || LpRevokeType.EditValue.ToString() == "2292"))
                    {
                        CommonUI.ShowNoticeMessageBox("公诉仲裁转类型、公诉仲裁主动放弃、超时双向撤销和发件方超时未响应不允许选择！");
                        return;
                    }
                }
                // Nothing is changed on the server until the user confirms here.
                if (CommonUI.ShowQuestionMessageBox(string.Format("您确定要撤销此运单号吗?")) == DialogResult.Yes)
                {
                    // Fees returned by GetWeiGuiPriceInfo are stripped of maintenance-fund rows
                    // and ordered newest first. Only the most recent remaining fee decides whether
                    // a fee deletion is offered.
                    IList<ServiceChargeInfo> serviceChargeInfo = GetWeiGuiPriceInfo(ProblemApplyInfo.Id);
                    serviceChargeInfo = serviceChargeInfo.Where(c => c.priceType != "客户维护经费").OrderByDescending(c => c.createDate).ToList();
                    if (serviceChargeInfo != null && serviceChargeInfo.Count > 0)
                    {
                        // No deletion is offered when the newest fee is already on a submitted
                        // bill ("9") or is a system-collected "仲裁无忧手续费"; with no remaining fees
                        // the whole block is skipped.
                        if (serviceChargeInfo[0] != null && !string.IsNullOrEmpty(serviceChargeInfo[0].ChargeBillStatus) && serviceChargeInfo[0].ChargeBillStatus == "9")
                        {

                        }
                        else if (serviceChargeInfo[0].CollectionMethod == "系统收取" && serviceChargeInfo[0].priceType == "仲裁无忧手续费")
                        {

                        }
                        else
                        {
                            // Answering No skips the fee deletion, but the revoke still goes
                            // ahead; answering Yes and then failing the deletion aborts the
                            // revoke.
                            if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(string.Format("确定撤销手续费吗?")))
                            {
                                // Only ApplyId is set here, while the grid's delete button also
                                // sets the row id, so this request identifies the application
                                // rather than a single fee row.
                                CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfoCriterionDelete model = new ServiceChargeInfoCriterionDelete();
                                model.ApplyId = ProblemApplyInfo.Id;
                                //进行全部删除 
                                BodyResponse<object> respose = DeleteWeiGuiPrice(model);
                                if (respose != null && respose.status == "0")
                                {

                                }
                                else
                                {
                                    // A failed deletion stops here, before the revoke request is
                                    // built or sent.
                                    CommonUI.ShowNoticeMessageBox("删除违规信息失败");
                                    return;
                                }
                            }
                        }
                    }
                    // The user's phone is appended directly after the trimmed reason text with no
                    // separator, so AbolishReason is the prefix, the reason and the phone in one
                    // string.
                    string Phone = new AoCommonHelper().GetUserPhone(AuthManager.AuthUserInfo.LoginName);
                    // GetCommonArbitrageInfo supplies the handler, station and application id; the
                    // lines below add the revoke-specific fields.
                    var info = GetCommonArbitrageInfo();
                    info.State = state;
                    info.AbolishReason = $"仲裁撤销：" + this.txtRevokeReason.Text.Trim() + Phone;//撤销原因
                    info.AbolishName = AuthManager.AuthUserInfo.UserName;//撤销人姓名
                    info.AbolishDate = DateTime.Now;//撤销时间
                    info.RevokeType = LpRevokeType.EditValue.ToString();//撤销类型
                    // isEvaluate and notSendEvaluateReason are set only when the box is ticked;
                    // otherwise they are not set here.
                    if (checkBox1.Checked)
                    {
                        info.isEvaluate = 1;//选中不发送
                        info.notSendEvaluateReason = memoEdit1.Text.Trim();//填写不发送原因
                    }
                    ProblemApplyInfo problemApplyInfo = new ProblemApplyInfo();
                    problemApplyInfo.State = ProblemApplyInfo.State;
                    problemApplyInfo.ArbitrageUserCode = ProblemApplyInfo.ArbitrageUserCode;
                    try
                    {
                        // The endpoint is the ArbitrationOfficeService address from the client
                        // service configuration plus the headRevoke path.
                        string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                        string url = serviceAddress + "/arbitrage/headRevoke";

                        BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo>(url, info);
                        // Status "0" is success; status "1" shows the server's own message; a null
                        // response or any other status shows a generic failure.
                        if (result != null && result.status == "0")
                        {
                            CommonUI.ShowNoticeMessageBox("撤销成功");
                            // The parent refresh is queued with the original sender and event args
                            // before this form is closed, and execution then continues into the
                            // fund deletion below.
                            m_parent.BeginInvoke(HandleRefreshForm, new object[] { sender, e });//刷新页面
                            this.Close();
                        }
                        else
                        {
                            if (result != null && result.status == "1")
                            {
                                CommonUI.ShowNoticeMessageBox(result.message);
                                return;
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("撤销失败");

                                return;
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // After this exception is shown, the maintenance-fund deletion below
                        // is skipped.
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                    //添加客户维护经费，如果撤销仲裁，客户维护经费需要一块删了
                    try
                    {
                        // This runs only after a successful revoke, when the form is already closing.
                        // Failed statuses and exceptions in the revoke request return earlier and
                        // skip it.
                        CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfoCriterionDelete model = new ServiceChargeInfoCriterionDelete();
                        // Only ApplyId is set, so this request identifies the application rather
                        // than one fee row.
                        model.ApplyId = ProblemApplyInfo.Id;
                        string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                        string url = serviceAddress + "v1/aoServiceChargeInfo/deleteService";
                        //删除客户维护经费
                        BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfoCriterionDelete>(url, model);
                        // A failed status only shows its notice; the revoke has already succeeded
                        // by this point and is not undone.
                        if (result != null && result.status == "0")
                        {
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("修改客户维护经费失败");
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure here is both logged with the full exception and shown to the
                        // user.
                        Logger.Write("删除客户维护经费失败：" + ex);
                        CommonUI.HandleUIException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception outside the two inner blocks, including one raised by the
                // validation steps, is shown through HandleUIException.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 添加违规金额
        /// </summary>
        private void AddWeiGuiPrice(ServiceChargeInfo serviceChargeInfo)
        {
            try
            {
                // InsertWeiGuiPrice returns null when its request throws, so a null result covers
                // both a failed request and a reply without data.
                BodyResponse<ProblemAReportResponseInfo> result = InsertWeiGuiPrice(serviceChargeInfo);
                if (result == null || result.Data == null)
                {
                    CommonUI.ShowNoticeMessageBox("添加手续费失败");
                    return;
                }
                // Success is read from Data.value.State rather than the top-level status that the
                // other requests in this file use; any value other than "0" shows the server's
                // message.
                if (result.Data.value.State != "0")
                {
                    CommonUI.ShowNoticeMessageBox(result.Data.value.Message);
                    return;
                }
                // After a successful insert, GetWeiGuiPriceInfo is called again for the
                // application, the two input boxes on the base-info control are cleared and
                // xtraTabPage2 is selected.
                GetWeiGuiPriceInfo(applyInfo.Id);
                ucArbitrationOfficeBaseInfoSearchbyM1.TxtWeiGuiStation.Text = string.Empty;
                ucArbitrationOfficeBaseInfoSearchbyM1.textBox1.Text = string.Empty;
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
            }
            catch (Exception ex)
            {

                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 添加违规金额
        /// </summary>
        private BodyResponse<ProblemAReportResponseInfo> InsertWeiGuiPrice(ServiceChargeInfo serviceChargeInfo)
        {
            string json = "";
            try
            {

                // Posts the charge to insertCharge on the ArbitrationOfficeService address and
                // hands back the raw response unchanged.
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + "v1/aoServiceChargeInfo/insertCharge";
                BodyResponse<ProblemAReportResponseInfo> result = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ServiceChargeInfo>(url, serviceChargeInfo);
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions are wrapped, logged and turned into a null result instead of being
                // rethrown, so every caller has to test for null.
                Exception exception = new Exception("添加违规金额失败:", ex);
                Logger.Write("【接口】添加违规金额失败：" + exception);

                return null;
            }
        }
        #endregion


        #region 获取仲裁信息的公共部分
        /// <summary>
        /// 获取仲裁信息的公共部分
        /// </summary>
        public ProblemApplyInfo GetCommonArbitrageInfo()
        {
            // Fills a new ProblemApplyInfo with the logged-in user's code, name and station, the
            // current time, and the current application's Id and ProcessUserCode.
            ProblemApplyInfo info = new ProblemApplyInfo();

            try
            {
                info.ArbitrageDate = DateTime.Now;//仲裁日期
                info.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;//仲裁处理人Code
                info.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;//仲裁处理人姓名
                info.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;//仲裁处理站点id
                info.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;//仲裁处理站点名称
                info.Id = ProblemApplyInfo.Id;//仲裁Id
                info.ProcessUserCode = ProblemApplyInfo.ProcessUserCode;//登记人工号
            }
            catch (Exception ex)
            {
                // On an exception the error is shown, but the partly filled object is still
                // returned and the caller goes on to use it.
                CommonUI.HandleUIException(ex);
            }

            return info;
        }
        #endregion
        #region 切换事件
        /// <summary>
        /// 切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                // Only the page at index 1 triggers a fee lookup; switching to any other page does
                // nothing here.
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    // While applyInfo is still null, the lookup is refused with an error notice
                    // instead of being attempted.
                    if (applyInfo == null)
                    {
                        CommonUI.ShowErrorMessageBox("仲裁信息查询失败,请等待");
                        return;
                    }
                    GetWeiGuiPriceInfo(applyInfo.Id);
                }
            }
            catch (Exception ex)
            {

                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        #region 仲裁驳回
        /// <summary>
        /// 仲裁驳回
        /// </summary>
        private void Reject(ProblemApplyInfo problem)
        {
            try
            {
                // isUpdate on the base-info control marks goods edits that are not yet saved; both
                // Reject and Save refuse to proceed until they are saved.
                if (ucArbitrationOfficeBaseInfoSearchbyM1.isUpdate)
                {
                    CommonUI.ShowNoticeMessageBox("您还未保存商品信息，请先保存商品信息再进行仲裁工单处理哟！");
                    return;
                }
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // The caller's ProblemApplyInfo is posted unchanged to headReject on
                // ArbitrationOfficeService.
                string url = serviceAddress + @"/arbitrage/headReject";
                BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyInfo>(url, problem);
                if (result != null && result.status == "0")
                {
                    CommonUI.ShowNoticeMessageBox("仲裁驳回处理成功");
                    // This form is closed before the parent refresh is queued, and the refresh
                    // passes null for both sender and args.
                    this.Close();
                    m_parent.BeginInvoke(HandleRefreshForm, new object[] { null, null });
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("仲裁驳回处理失败");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        #region 资料上传
        /// <summary>
        /// 资料上传
        /// </summary>
        private void Save(ProblemApplyInfo problem, LiabilitysInfo liabilitysInfo, LiabilitysInfo RewordliabilityInfo)
        {
            try
            {
                if (ucArbitrationOfficeBaseInfoSearchbyM1.isUpdate)
                {
                    CommonUI.ShowNoticeMessageBox("您还未保存商品信息，请先保存商品信息再进行仲裁工单处理哟！");
                    return;
                }
                // A small apply type must be chosen: a null value, the placeholder text or the
                // value "-1" each count as no choice.
                if (ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType.EditValue == null || ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType.SelectedText == "--请选择--" || ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType.EditValue.ToString() == "-1")
                {
                    CommonUI.ShowNoticeMessageBox("请选择上报小类！");
                    return;
                }
                // SmallApplyType is read from lpFYComplaintType and ApplyType from
                // cbbSmallApplyType, both through ConvertEditValueToInt.
                problem.SmallApplyType = (decimal?)ConvertToQuestionMark.ConvertEditValueToInt(ucArbitrationOfficeBaseInfoSearchbyM1.lpFYComplaintType);
                problem.ApplyType = (decimal?)ConvertToQuestionMark.ConvertEditValueToInt(ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType);

                // The type name is looked up from the ApplyType set on the line above, so this
                // step must follow it.
                problem.ApplyTypeName = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService.FindApplyTypeNameById(problem.ApplyType.ToString());
                // savehandle shows its own failures and only logs its exceptions, so the catch
                // below sees errors only from the checks and conversions above.
                savehandle(problem, liabilitysInfo, RewordliabilityInfo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="problem"></param>
        /// <param name="liabilitysInfo"></param>
        /// <param name="RewordliabilityInfo"></param>
        private void savehandle(ProblemApplyInfo problem, LiabilitysInfo liabilitysInfo, LiabilitysInfo RewordliabilityInfo)
        {
            try
            {
                // Saving uses the NewArbitrationOfficeService address, unlike revoke and reject,
                // which use ArbitrationOfficeService.
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + @"/v1/ao/arbitrage/handle";

                AoHandleInfoRequest mdl = new AoHandleInfoRequest();
                mdl.ProblemApplyInfo = problem;
                // The liability list always starts with liabilitysInfo, and the reward entry is
                // added second only when it is not null.
                List<LiabilitysInfo> myLList = new List<LiabilitysInfo>();
                myLList.Add(liabilitysInfo);
                if (RewordliabilityInfo != null)
                    myLList.Add(RewordliabilityInfo);
                mdl.ApplyId = problem.Id;
                
                mdl.AoLiabilitysList = myLList;
                BodyResponse<ProblemApplyResponseInfo> result = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, AoHandleInfoRequest>(url, mdl);
                // Status "-1" shows the server's message; a null response or any other status that
                // is not "0" shows the generic liability error.
                if (result == null || (result != null && result.status != "0"))
                {
                    if (result != null && result.status == "-1")
                    {
                        CommonUI.ShowNoticeMessageBox(result.message);
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("添加责任网点异常，请联系管理员");
                    }
                }
                else
                {
                    // On success, the handling inputs are cleared, the results and reward/penalty
                    // list are redrawn from the response, the form values are set from problem and
                    // the parent refresh is queued.
                    Clear();
                    HandleReluts(problem);
                    ucRewardPunishmentNew1.GetRewardPunishment(result.Data.LiabilitysInfos);
                    SetValueNew(problem);
                    m_parent.BeginInvoke(HandleRefreshForm, new object[] { null, null });
                    // The reward total is recomputed only when a reward entry was sent.
                    if (RewordliabilityInfo != null)
                    {
                        CheckAmount(result.Data.LiabilitysInfos);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the user sees no message for them.
                Logger.Write("savehandle:更新处理人异常" + ex);
            }
        }





        #endregion



        #region 创建  添加物流对象
        /// <summary>
        /// Posts one liability entry to insertLiability on NewArbitrationOfficeService; on success
        /// it clears the inputs, redraws the reward/penalty list and recomputes the reward total.
        /// </summary>
        private void Add(LiabilitysInfo liabilitysInfo)
        {
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + @"/v1/ao/arbitrage/insertLiability";
                BodyResponse<ProblemApplyResponseInfo> result = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, LiabilitysInfo>(url, liabilitysInfo);
                if (result == null || (result != null && result.status != "0"))
                {
                    if (result != null && result.status == "-1")
                    {
                        // Only this exact server message leads to a confirmation. If the user
                        // agrees, AuditUserCode is set to "TG" and the same entry is posted again
                        // by a recursive call, which asks again if the server repeats the message.
                        if (result.message == "奖励金额达到上限，是否继续添加")
                        {
                            if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(result.message))
                            {
                                liabilitysInfo.AuditUserCode = "TG";
                                Add(liabilitysInfo);
                            }
                        }
                        else
                        {
                            // Other "-1" messages are shown as received; a null response or any
                            // other failing status shows the generic error.
                            CommonUI.ShowNoticeMessageBox(result.message);
                        }
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("添加责任网点异常，请联系管理员");
                    }
                }
                else
                {
                    ProblemApplyResponseInfo info = result.Data;
                    Clear();
                    ucRewardPunishmentNew1.GetRewardPunishment(info.LiabilitysInfos);
                    CheckAmount(info.LiabilitysInfos);

                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and no notice is shown to the user.
                Logger.Write("添加责任网点异常：" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 计算奖励总金额
        /// </summary>
        /// <param name="list"></param>
        public void CheckAmount(IList<LiabilitysInfo> list)
        {
            try
            {
                // A null list leaves the reward amount box untouched.
                if (list != null)
                {
                    decimal rwa = 0;
                    foreach (var item in list)
                    {
                        // Entries with State 24 are skipped. Among the rest, reward amounts are
                        // subtracted and penalty amounts added, and entries without an Amercement
                        // add nothing.
                        if (item.State != 24)
                        {
                            if (item.IsReward && item.Amercement != null)
                                rwa -= (decimal)item.Amercement.Value;
                            if (!item.IsReward && item.Amercement != null)
                                rwa = rwa + (decimal)item.Amercement.Value;
                        }
                    }
                    // Example: penalties of 100 and 50 with a reward of 30 give 120, which is
                    // written to btxtRewordAmount. A reward of 200 instead gives -50, which shows
                    // the error and leaves the box unchanged.
                    if (rwa < 0)
                    {
                        CommonUI.ShowErrorMessageBox("当前奖励金额总和大于处罚金额总和，请确认");
                        return;
                    }
                    ucArbitrationHandle1.btxtRewordAmount.Text = rwa.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);

            }
        }
        /// <summary>
        /// 清空
        /// </summary>
        private void Clear()
        {
            // Empties the station name text and its Tag, and the reason, on the handling control,
            // so the next liability starts from blank inputs.
            this.ucArbitrationHandle1.txtStationName.Text = string.Empty;
            this.ucArbitrationHandle1.txtStationName.Tag = null;
            this.ucArbitrationHandle1.txtReason.Text = string.Empty;
        }
        private void Change(string name)
        {

        }

        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks typing of the straight single quote (39), the straight double quote and the
            // curly single and double quotes (8216, 8217, 8220, 8221) by marking the key as
            // handled.
            if (e.KeyChar == 39 || e.KeyChar == '"' ||
                e.KeyChar == 8216 || e.KeyChar == 8217 ||
                e.KeyChar == 8220 || e.KeyChar == 8221)

            {

                e.Handled = true;

            }
        }

        private void FrmProcessApplyByM_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The action applies to the grid's focused row, which must be a ServiceChargeInfo.
                ServiceChargeInfo serviceChargeInfo = this.gridView1.GetFocusedRow() as ServiceChargeInfo;
                if (serviceChargeInfo == null)
                {
                    CommonUI.ShowNoticeMessageBox("没有数据");
                    return;
                }
                // Button index 0 deletes the fee; any other button index opens the edit dialog.
                if (e.Button.Index == 0)
                {
                    // Deletion is refused for system-collected "仲裁无忧手续费" fees under either
                    // collection wording after trimming, for maintenance-fund fees, for
                    // overdue-declaration fees and for fees already on a submitted bill ("9").
                    if ((serviceChargeInfo.CollectionMethod.Trim() == "系统收取" || serviceChargeInfo.CollectionMethod.Trim() == "系统收取手续费") && serviceChargeInfo.priceType.Trim() == "仲裁无忧手续费")
                    {
                        CommonUI.ShowNoticeMessageBox("无忧赔付系统收取手续费，不允许删除");
                        return;
                    }
                    if (serviceChargeInfo.priceType.Trim() == "客户维护经费")
                    {
                        CommonUI.ShowNoticeMessageBox("客户维护经费不允许删除");
                        return;
                    }
                    if (serviceChargeInfo.priceType.Trim() == "超期申报手续费")
                    {
                        CommonUI.ShowNoticeMessageBox("超期申报手续费不允许删除");
                        return;
                    }
                    if (!string.IsNullOrEmpty(serviceChargeInfo.ChargeBillStatus) && serviceChargeInfo.ChargeBillStatus == "9")
                    {
                        CommonUI.ShowNoticeMessageBox("已提交账单的手续费不能删除");
                        return;
                    }
                    // Both the row id and ApplyId are set, so this request identifies the single
                    // focused fee.
                    CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfoCriterionDelete model = new ServiceChargeInfoCriterionDelete();
                    model.id = serviceChargeInfo.id;
                    model.ApplyId = serviceChargeInfo.ApplyId;
                    BodyResponse<object> result = DeleteWeiGuiPrice(model);
                    if (result != null && result.status == "0")
                    {
                        // GetWeiGuiPriceInfo is called again only after a successful delete.
                        GetWeiGuiPriceInfo(serviceChargeInfo.ApplyId);
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("删除违规信息失败");
                    }
                }
                else
                {

                    // Only maintenance-fund fees may be edited, and not once their bill has been
                    // submitted.
                    if (serviceChargeInfo.priceType.Trim() != "客户维护经费")
                    {
                        CommonUI.ShowNoticeMessageBox("当前类型手续费不允许修改");
                        return;
                    }

                    if (serviceChargeInfo.priceType.Trim() == "超期申报手续费")
                    {
                        CommonUI.ShowNoticeMessageBox("超期申报手续费不允许删除");
                        return;
                    }

                    if (!string.IsNullOrEmpty(serviceChargeInfo.ChargeBillStatus) && serviceChargeInfo.ChargeBillStatus == "9")
                    {
                        CommonUI.ShowNoticeMessageBox("已提交账单的手续费不能修改");
                        return;
                    }
                    // GetWeiGuiPriceInfo is called again only when the edit dialog returns OK.
                    FrmUpdateServiceCharge frmDept = new FrmUpdateServiceCharge(serviceChargeInfo);
                    if (frmDept.ShowDialog() == DialogResult.OK)
                    {
                        GetWeiGuiPriceInfo(serviceChargeInfo.ApplyId);
                    }
                }
            }
            catch
            {
                // Any exception, including one from the service calls, ends in this generic notice
                // and is not logged.
                CommonUI.ShowNoticeMessageBox("操作后续费出现异常");
                return;
            }
        }

        /// <summary>
        /// xtraTab菜单切换
        /// </summary>
        /// <param name="e"></param>
        private void xtraTabControl2_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                // Each side tab loads its data when it is selected and again each time it is
                // re-selected; nothing loads while ProblemApplyInfo is null, and exceptions are
                // ignored.
                if (ProblemApplyInfo != null)
                {
                    if (xtraTabControl2.SelectedTabPage == xtraTabPage4)
                    {//撤销选项卡
                        // Opening the revoke tab rebuilds the revoke type list and clears both its
                        // value and text, which btnRevoke_Click checks before revoking.
                        new ComBoxHelper().InitRevokeType(LpRevokeType, false);
                        LpRevokeType.EditValue = null;
                        LpRevokeType.Text = string.Empty;
                        if (ProblemApplyInfo.ApplySource == ApplySource.APP.ToString())
                        {
                            // simpleButton1 is made visible for APP-sourced applications; this
                            // handler never hides it again.
                            simpleButton1.Visible = true;
                        }
                    }
                    else if (xtraTabControl2.SelectedTabPage == xtraTabPage5)
                    {//工单备注选项卡
                        ucRemark1.SetValueNew(ProblemApplyInfo.Id);
                    }
                    else if (xtraTabControl2.SelectedTabPage == xtraTabPage6)
                    {//站点上报选项卡
                        ucStationReport1.SetValueNew(ProblemApplyInfo.Id);
                    }
                    else if (xtraTabControl2.SelectedTabPage == xtraTabPage7)
                    {//支持图片查询选项卡
                        ucArbitrationInformation1.SetValueNew(ProblemApplyInfo.Id, ProblemApplyInfo.WaybillNo);
                    }
                    else if (xtraTabControl2.SelectedTabPage == xtraTabPage8)
                    {//历史操作记录选项卡
                        ucHistoricalInformation1.SetValueNew(ProblemApplyInfo.Id, ProblemApplyInfo.WaybillNo);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 查看回访凭证图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused row is matched by ID against the form's ReplyContentInfo collection,
                // and only the first match is used.
                ReplyContentInfo replyContentInfo = this.gridView2.GetFocusedRow() as ReplyContentInfo;
                var list = ReplyContentInfo.Where(n => n.ID == replyContentInfo.ID).ToList();
                if (list.Count > 0)
                {
                    List<string> strlist = new List<string>();
                    // Picture URLs are collected in list order, and the viewer opens only when
                    // there is at least one, titled with the waybill number and a fixed suffix.
                    if (list[0].ConsultReplyPicList.Count > 0)
                    {
                        foreach (var item in list[0].ConsultReplyPicList)
                        {
                            strlist.Add(item.pictureUrl);
                        }
                        if (strlist.Count > 0)
                        {
                            FrmPicShow frm1 = new FrmPicShow();
                            frm1.ShowEdit(strlist, applyInfo.WaybillNo + "-仲裁无忧凭证图片");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and then shown as a generic notice.
                Logger.Write(ex);
                CommonUI.ShowNoticeMessageBox("查看图片信息异常");
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input with MD5 and returns the 16-byte digest as Base64, so a
        /// successful result is 24 characters ending in "=="; any exception is shown and yields an
        /// empty string.
        /// </summary>
        public static string EncryptMd5Utf8(string input)
        {
            try
            {
                // 声明MD5变量
                MD5 md5 = new MD5CryptoServiceProvider();
                // 获取md5加密值
                char[] retVal = Convert.ToBase64String(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input))).ToCharArray();
                return new string(retVal);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return "";
            }
        }
    }

}
