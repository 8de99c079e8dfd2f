/*
 * Loads, shows and edits arbitration claim records in this declaration control, using encrypted
 * HTTP calls to the service configured as "ArbitrationOfficeService". The public entry points
 * (ArbitrationOfficePerfect, ArbitrationOfficeAdd, UpdateArbitrationPerfect, ChangeType) first set
 * button and layout visibility and the sPerfect mode string. They then either load an existing
 * record by waybill number through GetConsultInfoById, InitProValue and InitApplyProInfo, or start
 * a new entry and look up station info. The loaded record lives in the shared applyInfo field,
 * which InterfaceSetValue pushes into the controls and which GetCommonArbitrageInfo and
 * GetHistoryProcessInfo read later, so a record must be loaded before those are called. The
 * service helpers catch exceptions and report failure by returning null or an empty string instead
 * of throwing.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json.Linq;
#endregion

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 仲裁申报
    /// </summary>
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        #region  功能方法查询区

        /// <summary>
        /// 初始化页面
        /// </summary>
        /// <param name="a_applyInfo"></param>
        private void InitApplyProInfo(A_ProblemApply a_applyInfo)
        {
            // A new object replaces the shared field, so nothing from a previously loaded record
            // survives, and any source field left empty keeps the new object's default.
            applyInfo = new ProblemApplyInfo();

            applyInfo.Id = a_applyInfo.Id;
            // State, SmallApplyType and ApplyType arrive as strings and are converted only when
            // non-empty, so an empty value keeps the default instead of making Convert throw;
            // non-numeric text would still throw FormatException to the caller.
            if (!string.IsNullOrEmpty(a_applyInfo.State))
                applyInfo.State = Convert.ToInt32(a_applyInfo.State);
            if (!string.IsNullOrEmpty(a_applyInfo.SmallApplyType))
                applyInfo.SmallApplyType = Convert.ToDecimal(a_applyInfo.SmallApplyType);
            if (!string.IsNullOrEmpty(a_applyInfo.ApplyType))
                applyInfo.ApplyType = Convert.ToDecimal(a_applyInfo.ApplyType);
            // The raw string is compared before any conversion. For "2060" the goods panel is
            // shown and goods for applyInfo.Id, which was set above, are loaded;
            // initUpdateGoodsInfo runs only when at least one goods row comes back.
            if (a_applyInfo.SmallApplyType == "2060")
            {
                this.layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.panelControl1.Visible = true;
                List<AoGoodsInfo> goods = SearchAoGoodsInfos(applyInfo.Id);
                if (goods != null &&goods.Count > 0)
                {
                    initUpdateGoodsInfo(goods);
                }
               
            }

            // The rest is copied field by field; two names differ between the types, so
            // shortWeightQuantity feeds shortQuantityWeight and Accounttype feeds AccountType.
            applyInfo.isRefund = a_applyInfo.isRefund;
            applyInfo.shortQuantityWeight = a_applyInfo.shortWeightQuantity;
            applyInfo.internalWornType = a_applyInfo.internalWornType;
            applyInfo.WaybillNo = a_applyInfo.WaybillNo;
            applyInfo.SenderName = a_applyInfo.SenderName;
            applyInfo.SenderPhone = a_applyInfo.SenderPhone;
            applyInfo.ReceiverName = a_applyInfo.ReceiverName;
            applyInfo.ReceiverPhone = a_applyInfo.ReceiverPhone;
            applyInfo.ReceiverAddress = a_applyInfo.ReceiverAddress;
            applyInfo.GoodsType = a_applyInfo.GoodsType;
            applyInfo.GoodsName = a_applyInfo.GoodsName;
            applyInfo.Worth = a_applyInfo.Worth;
            applyInfo.ReissueExpressCompany = a_applyInfo.ReissueExpressCompany;
            applyInfo.ReissueWaybillNo = a_applyInfo.ReissueWaybillNo;
            applyInfo.CargoMeasurement = a_applyInfo.CargoMeasurement;
            applyInfo.Weight = a_applyInfo.Weight;
            decimal amount;
            // Amount and ActualWeight use TryParse, unlike the Convert calls above, so text such
            // as "12a" leaves the default value instead of throwing.
            if (decimal.TryParse(a_applyInfo.Amount, out amount))
                applyInfo.Amount = amount;
            double weight;
            if (double.TryParse(a_applyInfo.ActualWeight, out weight))
                applyInfo.ActualWeight = weight;
            applyInfo.InsuranceAmount = a_applyInfo.InsuranceAmount;
            applyInfo.InquiryProcess = a_applyInfo.InquiryProcess;
            applyInfo.ApplyerPhone = a_applyInfo.ApplyerPhone;
            applyInfo.ClaimAmount = a_applyInfo.ClaimAmount;
            applyInfo.AccountType = a_applyInfo.Accounttype;
            applyInfo.AccountName = a_applyInfo.AccountName;
            applyInfo.AlipayAccount = a_applyInfo.AlipayAccount;
            applyInfo.SubLiabilityStationName = a_applyInfo.SubLiabilityStationName;
            applyInfo.SubLiabilityStationCode = a_applyInfo.SubLiabilityStationCode;
            applyInfo.LiabilityStationName = a_applyInfo.LiabilityStationName;
            applyInfo.LiabilityStationCode = a_applyInfo.LiabilityStationCode;
            applyInfo.ApplyerStationId = a_applyInfo.ApplyerStationId;
            applyInfo.ApplyerStationName = a_applyInfo.ApplyerStationName;
            applyInfo.InternalsAmount = a_applyInfo.InternalsAmount;

            // Runs last so the controls are filled from the fully populated applyInfo.
            InterfaceSetValue();
        }

        /// <summary>
        /// 被问题件申报的时候调用 
        /// </summary>
        /// <param name="info"></param>
        public void ChangeType(ProblemApplyInfo info)
        {
            // The supplied record becomes the shared applyInfo and is displayed before the mode
            // flags and layout are switched.
            applyInfo = info;
            InterfaceSetValue();

            // These flags mark the form as a new declaration built from an existing record rather
            // than an update of it.
            isChangetype = true;
            isUpdate = false;
            IsHuiche = true;
            //修改界面为 增加时的界面
            //界面一：包括
            layoutControlItem42.ContentVisible = true;
            //界面二：包括申请类
            layoutControlItem41.ContentVisible = false;
        }

        /// <summary>
        /// 快件延误全息查询难信息
        /// </summary>
        /// <param name="worryId"></param>
        /// <returns></returns>
        private ArbitrationWorrySearch GetArbitrationWorryInfo(string worryId)
        {
            try
            {
                // The endpoint is the configured base address plus a fixed path.
                string serviceUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceUrl + "/claim/queryClaimById";
                SearchBaseInfoCriterion searchCriterion = new SearchBaseInfoCriterion();
                searchCriterion.Id = worryId;
                BodyResponse<ArbitrationWorrySearch> bodyResponse = EncryptHttpHelper.OpenHttpRequest<ArbitrationWorrySearch, SearchBaseInfoCriterion>(url, searchCriterion);
                // A missing response or any status other than "0" yields null, the same result as
                // a caught exception, so callers cannot tell the causes apart.
                if (bodyResponse == null || (bodyResponse != null && bodyResponse.status != "0"))
                {
                    return null;
                }
                return bodyResponse.Data;
            }
            catch (Exception ex)
            {
                // The exception is shown through CommonUI and null is returned to the caller.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 生成审核记录和快件跟踪轨迹的仲裁费用减免申请实体
        /// </summary>
        public ProblemApplyInfo GetCommonArbitrageInfo()
        {
            // The current time and the logged-in user and station come from AuthManager. Only Id
            // and ProcessUserCode come from applyInfo, so applyInfo must already have been set by
            // InitApplyProInfo or ChangeType.
            ProblemApplyInfo exampleProblemApplyInfo = new ProblemApplyInfo();
            exampleProblemApplyInfo.ArbitrageDate = DateTime.Now;
            exampleProblemApplyInfo.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
            exampleProblemApplyInfo.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
            exampleProblemApplyInfo.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
            exampleProblemApplyInfo.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
            exampleProblemApplyInfo.Id = applyInfo.Id;
            exampleProblemApplyInfo.ProcessUserCode = applyInfo.ProcessUserCode;
            return exampleProblemApplyInfo;
        }

        /// <summary>
        /// 生成历史处理记录对应实体
        /// </summary>
        protected HistoryProcessInfo GetHistoryProcessInfo(string Id)
        {
            // A fresh GUID is generated on every call, so each call yields a distinct history row.
            // HistoryId comes from applyInfo while ApplyId comes from the argument, so the two
            // need not refer to the same record.
            HistoryProcessInfo exampleHistoryProcessInfo = new HistoryProcessInfo();
            exampleHistoryProcessInfo.Id = Guid.NewGuid().ToString();
            exampleHistoryProcessInfo.HistoryId = applyInfo.HistoryId;
            exampleHistoryProcessInfo.ApplyId = Id;
            exampleHistoryProcessInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            exampleHistoryProcessInfo.ProcessStationName = AuthManager.AuthUserInfo.StationName;
            exampleHistoryProcessInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            exampleHistoryProcessInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            exampleHistoryProcessInfo.ProcessDate = DateTime.Now;
            return exampleHistoryProcessInfo;
        }

        /// <summary>
        /// 删除服务器上的违规信息
        /// </summary>
        /// <param name="DeleteCriterion">删除条件</param>
        /// <returns></returns>
        private BodyResponse<Object> DeleteWeiGuiPrice(ServiceChargeInfoCriterionDelete DeleteCriterion)
        {
            try
            {
                string serviceURL = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string URL = serviceURL + "v1/aoServiceChargeInfo/deleteCharge";
                // The response is returned without checking its status, so the caller has to
                // inspect it.
                var bodyResponse =
                EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfoCriterionDelete>(URL, DeleteCriterion);
                return bodyResponse;
            }
            catch (Exception ex)
            {
                // The failure is wrapped and written to the log rather than shown to the user, and
                // null is returned.
                Exception exception = new Exception("删除违规信息失败:", ex);
                Logger.Write("【接口】删除违规信息失败：" + exception);
                return null;
            }
        }


        /// <summary>
        /// 完善仲裁界面显示处理
        /// </summary>
        /// <param name="WaybillNo">运单号</param>
        public void ArbitrationOfficePerfect(string WaybillNo)
        {
            try
            {
                //清空内容
                ClearValue();

               // These are unlocked after clearing because the Update branch below disables
               // txtResponsStation, and that state would otherwise carry over from an earlier
               // load.
               txtResponsStation.Enabled = true;
               txtWorth.Properties.ReadOnly = false;

                // With an empty waybill number the form is only cleared and unlocked.
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    //根据运单号查询在C_Arbitraoffice里面该件的类型
                    IList<A_ProblemApply> ProList = GetConsultInfoById(null, WaybillNo);
                    // When a record exists the form switches to Update mode, and the station,
                    // claim price and complaint type inputs are locked.
                    if (ProList != null && ProList.Count > 0)
                    {
                        InitProValue(ProList);
                        //按钮
                        btnSubmit.Visible = false;
                        BtnUpdate.Visible = true;
                        sPerfect = "Update";
                        txtResponsStation.Enabled = false;
                        txtApplyerPrice.Enabled = false;
                        layoutControlItem35.Enabled = false;
                        lpFYComplaintType.Enabled = false;
                        layoutControlItem5.Enabled = false;
                    }
                    else
                    {
                        // When no record exists the form starts a new "Perfect" entry for this
                        // waybill.
                        txtWaybillNo.Text = WaybillNo;
                        sPerfect = "Perfect";
						
						//若采取责任网点显示，则默认利益方网点
                        if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18)
                        {
                            InitStationInfo(txtWaybillNo.Text.Trim());
                        }
                        // The complaint type is forced to "2060" only when the editor already
                        // holds a value, so a null EditValue stays null.
                        if (this.lpFYComplaintType.EditValue != null)
                        {
                            lpFYComplaintType.EditValue = "2060";
                        }
                    }
                }

            }

            catch (Exception)
            {
                // Any exception is replaced by a generic notice, and its details are not logged.
                CommonUI.ShowNoticeMessageBox("跳转完善仲裁界面失败");
            }
        }

        /// <summary>
        ///  获取所收费用记录详情基本资料
        /// </summary>
        private IList<A_ProblemApply> GetConsultInfoById(string WorryId, string WaybillNo)
        {
            try
            {
                string serviceUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceUrl + "claim/searchClaimMidById";
                // Each criterion field is set only when its argument is non-empty; if both are
                // empty, an empty criterion is sent.
                A_ProblemApplyCriterion example = new A_ProblemApplyCriterion();

                if (!String.IsNullOrEmpty(WorryId) && WorryId != null)
                    example.Id = WorryId;
                if (!String.IsNullOrEmpty(WaybillNo) && WaybillNo != null)
                    example.WaybillNo = WaybillNo;
                BodyResponse<DataBody<A_ProblemApply>> bodyResponse = EncryptHttpHelper.OpenHttpRequest
                <DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(url, example);
                if (bodyResponse == null || (bodyResponse != null && bodyResponse.status != "0"))
                {
                    return null;
                }
                // If Data were null, this access would throw and the catch below would turn that
                // into a null result.
                return bodyResponse.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 给客户界面购置值
        /// </summary>
        /// <param name="ProList"></param>
        private void InitProValue(IList<A_ProblemApply> ProList)
        {
            if (ProList != null && ProList.Count > 0)
            {
                // Only the first record is used, and any further records are ignored.
                A_ProblemApply custo = ProList[0];
                InitApplyProInfo(custo);

                // Pictures are looked up by applyInfo.Id, which InitApplyProInfo has just set, so
                // the two calls must stay in this order.
                IList<ProblemApplyPicInfo> proAllPicList = new AoCommonHelper().getProblemApplyPicByApplyId(applyInfo.Id);
                new BaseCommon().SetGalleryControlPictureServer<ProblemApplyPicInfo>(this.galleryControl1, proAllPicList, m_WaybillImage);
            }
        }

        #endregion

        #region 指定区域价格查询
        private string GetAreaWorth()
        {
            string Worth = string.Empty;

            return Worth;
        }

        #endregion

        #region 窗口关闭处理
        /// <summary>
        /// 窗口关闭事件Delegate
        /// </summary>
        public event Action<object, EventArgs> HandleClose;
        /// <summary>
        /// 窗口关闭时的操作
        /// </summary>
        private void OnHandleClose(object sender, EventArgs e)
        {
            // The null check makes raising the event a no-op when nothing is subscribed.
            if (null != HandleClose)
            {
                HandleClose(sender, e);
            }
        }
        #endregion
        #region 仲裁申报查询界面   上报申诉

        /// <summary>
        /// 申报界面显示页面控制
        /// </summary>
        /// <param name="WaybillNo"></param>
        public void ArbitrationOfficeAdd(string WaybillNo)
        {
            try
            {
                // A supplied waybill number overwrites the text box and sets IsCuiBan to 4; an
                // empty argument keeps whatever the text box already holds.
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    txtWaybillNo.Text = WaybillNo;
                    IsCuiBan = 4;
                }

                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18)
                    {
                        InitStationInfo(txtWaybillNo.Text);
                    }

                }

                if (this.lpFYComplaintType.EditValue != null)
                {
                    lpFYComplaintType.EditValue = "2060";
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转仲裁上报失败");
            }
        }
        #endregion
        #region 客户申诉界面
        /// <summary>
        /// 客服申诉界面
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="Handle">操作类型</param>
        public void UpdateArbitrationPerfect(string WaybillNo, string Handle)
        {
            try
            {
                // "Update" shows only the update button. Any other value hides both submit
                // buttons, the give-up button and three layout items, and sets sQueryType to
                // "fromMe".
                if (Handle == "Update")
                {
                    BtnUpdate.Visible = true;
                    btnSubmit.Visible = false;
                }
                else
                {
                    BtnUpdate.Visible = false;
                    btnSubmit.Visible = false;
                    //放弃追责按钮不显示
                    btnReset.Visible = false;

                    //界面一：包括
                    layoutControlItem42.ContentVisible = false;

                    layoutControlItem41.ContentVisible = false;

                    layoutControlItem43.ContentVisible = false;

                    sQueryType = "fromMe";

                }
                // The Handle string is stored as the mode whatever its value, so later code sees
                // exactly what the caller passed.
                sPerfect = Handle;
                lpFYComplaintType.Enabled = false;
                layoutControlItem5.Enabled = false;

                // Clearing happens after the visibility changes but before loading, so the loaded
                // values are not wiped.
                ClearValue();


                // This uses the same lookup as ArbitrationOfficePerfect, but the found branch
                // locks no station or price inputs here.
                IList<A_ProblemApply> ProList = GetConsultInfoById(null, WaybillNo);
                if (ProList != null && ProList.Count > 0)
                {
                    InitProValue(ProList);
                }
                else
                {
                    txtWaybillNo.Text = WaybillNo;
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18)
                    {
                        InitStationInfo(txtWaybillNo.Text.Trim());
                    }
                    if (this.lpFYComplaintType.EditValue != null)
                    {
                        lpFYComplaintType.EditValue = "2060";
                    }
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 账号查询
        /// </summary>
        /// <returns></returns>
        private string GetAccountNo()
        {
            try
            {
                string serviceUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceUrl + "/arbitrageConsultBaseData/queryAccountZFB";
                JObject inputObj = new JObject();
                // The station code comes from autoSationCode and falls back to the logged-in
                // user's station when that box is empty.
                inputObj["stationCode"] = autoSationCode.Text;
                if (string.IsNullOrEmpty(autoSationCode.Text))
                    inputObj["stationCode"] = AuthManager.AuthUserInfo.StationId;

                var bodyResponse = EncryptHttpHelper.OpenHttpRequest<JObject, JObject>(url, inputObj);
                // The status is parsed as an integer; a negative value returns "error", while "0"
                // or a positive value continues. A non-numeric status throws and ends in the
                // catch, which returns "".
                if (bodyResponse.status != null && Convert.ToInt32(bodyResponse.status) < 0)
                {
                    return "error";
                }
                if (bodyResponse.Data == null)
                {
                    return "";
                }
                // The account number is read from the "accountNumber" property of the returned
                // JSON object.
                return bodyResponse.Data["accountNumber"].Value<string>();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return "";
            }


        }
        #endregion



        /// <summary>
        /// 放弃按钮
        /// </summary>
        private void BtnGiveUp_Click(object sender, EventArgs e)
        {
            // The value 16 held in GiveUp is written as the new state of the record.
            int GiveUp = 16;
            try
            {
                // A give-up needs applyInfoFaJian to be loaded with an Id; otherwise the user is
                // told and nothing is sent.
                if (applyInfoFaJian == null || applyInfoFaJian.Id == null)
                {
                    CommonUI.ShowNoticeMessageBox("信息获取不全，请稍后再操作或者联系管理员！");
                    return;
                }
                if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(string.Format("主动放弃，将无法再次申报快件遗失和快件延误，您确定吗?")))
                {
                    // The button is disabled while the request runs, and the finally block
                    // re-enables it on every path.
                    BtnGiveUp.Enabled = false;
                    //原始为该问题申请的状态，如果状态不为此状态则不能进行放弃
                    int OriState = 28;

                    //判断单号的状态，若状态不为28，则不能进行放弃操作
                    IList<A_ProblemApply> lsProbleApply = GetProblemApplyInfoById(applyInfoFaJian.Id);
                    // The current state is fetched again from the server. The give-up goes ahead
                    // when the state is null or equals 28, or when no record is returned; for
                    // example, a state of "30" stops it.
                    if (lsProbleApply.Count > 0)
                    {
                        if (lsProbleApply[0].State != null && Convert.ToInt32(lsProbleApply[0].State) != OriState)
                        {
                            CommonUI.ShowNoticeMessageBox("该单号状态已发生改变，请刷新后再操作！");
                            BtnGiveUp.Enabled = true;
                            return;
                        }
                    }

                    // Only the Id, new state, reason, revoke type and the user's name are sent in
                    // the revoke request.
                    ProblemApplyInfo infonew = new ProblemApplyInfo();
                    infonew.Id = applyInfoFaJian.Id;
                    infonew.State = GiveUp;
                    infonew.AbolishReason = "撤销:公诉仲裁主动放弃";
                    infonew.RevokeType = "2286";
                    infonew.AbolishName = AuthManager.AuthUserInfo.UserName;
                    string serviceUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                    string url = serviceUrl + "/arbitrage/StationRevoke";
                    BodyResponse<ProblemAReportResponseInfo> res = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(url, infonew);
                    
                    // Success requires a non-null nested value whose State is "0". Only then is
                    // the second call to StationRevoke2MQ made, and a failure of that call is only
                    // logged.
                    if ((res != null) && (res.Data != null) && (res.Data.value != null) && (res.Data.value.State == "0"))
                    {
                        //发送主动放弃 消失客户待办MQ
                        try
                        {
                            string MQUrl = serviceUrl + "/arbitrage/StationRevoke2MQ";
                            EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(MQUrl, infonew);
                        }
                        catch (Exception ex)
                        {
                            Logger.Write("主动放弃推送客户待办出错：" + ex);
                        }
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("放弃追责失败");
                    }

                    //关闭本界面
                    ClearValue();
                    OnHandleClose(sender, e);
                }
            }
            catch (Exception ex)
            {
                BtnGiveUp.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                BtnGiveUp.Enabled = true;
            }
        }


        /// <summary>
        /// 改为延误类型后保存
        /// </summary>
        private void BtnUpdateApplyType_Click(object sender, EventArgs e)
        {
            try
            {
                // AddType is set to "ToDelay" only for this direct call to the save handler, which
                // gets null sender and arguments. It is reset afterwards, also in the catch, so
                // later saves do not see the flag.
                AddType = "ToDelay";
                BtnSave_Click(null, null);
                AddType = "";
            }
            catch (Exception ex)
            {
                AddType = "";
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        ///切换小类之后相应控件的显示
        /// </summary>
        private void cbbSmallApplyType_EditValueChanged(object sender, EventArgs e)
        {
            // These run first so the layout for the new small type is in place before the rules
            // below adjust individual controls.
            InitVip();
            ChangeBySmallType();

            // Only when the update button is visible are the account fields unlocked; the station
            // and claim price stay locked, and updateClaimAmount is cleared with the same
            // assignment.
            if (BtnUpdate.Visible)
            {
                lpAccountType.Enabled = true;
                TxtApplyerName.Enabled = true;
                txtAlipayAccount.Enabled = true;
                txtResponsStation.Enabled = false;
                txtApplyerPrice.Enabled = updateClaimAmount = false;
                TxtApplyerNamePhone.Enabled = true;

                // The selected small type is looked up in the dictionary. The account fields are
                // locked again when its EXTEND_2 is "0", the record has a ToArbitrageTime, and the
                // department label equals the literal compared here.
                IList<AoDictInfo> listSmallType = new CommonDataService().FindSmallType(cbbSmallApplyType.EditValue.ToString());
                if (listSmallType != null && listSmallType.Count > 0)
                {
                    if (listSmallType[0].EXTEND_2 == "0" && applyInfo.ToArbitrageTime.HasValue && LbDeptName.Text == "遗失组")
                    {
                        lpAccountType.Enabled = false;
                        TxtApplyerName.Enabled = false;
                        txtAlipayAccount.Enabled = false;
                        txtResponsStation.Enabled = false;
                        txtApplyerPrice.Enabled = updateClaimAmount = false;
                        TxtApplyerNamePhone.Enabled = false;
                    }
                }
            }
            // The delay-day handler is called directly with null arguments so that its logic runs
            // again for the new small type.
            txtDelayDay_MouseLeave(null, null);
            this.lblComplaint.Text = string.Empty;
            // The label is shown only when BusinessId is set, the complaint type is "2060" or
            // "2061", and the small type is not in 3325–3328; for example, 3326 with "2060" leaves
            // the label empty.
            if (!string.IsNullOrEmpty(BusinessId) && ((this.lpFYComplaintType.EditValue.ToString() == "2060" || this.lpFYComplaintType.EditValue.ToString() == "2061")
                  && (Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3325 && Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3326
                  && Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3327 && Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3328)))
            {
                this.lblComplaint.Text = "客户工单";
            }
            setGoodsInfo();
            // Worth becomes read-only only when customerStarLevel is 5, worth is non-empty and the
            // department label matches neither literal; in every other case it stays editable.
            if (customerStarLevel == 5 && !string.IsNullOrEmpty(this.txtWorth.Text.Trim()) && this.LbDeptName.Text != "费用组" && LbDeptName.Text != "延误组")
            {
                this.txtWorth.Properties.ReadOnly = true;
            }
            else
            {
                this.txtWorth.Properties.ReadOnly = false;
            }

            // For small type 3308, when the waybill box or layoutControlItem6 is disabled, the
            // sender station and date are reloaded from the waybill. The fields are cleared first,
            // so a failed lookup leaves them blank.
            if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 3308)
            {
                //查询名称展示,调取运单
                if (!txtWaybillNo.Enabled || !layoutControlItem6.Enabled)
                {

                    this.autoCompleteTextBox1.Text = string.Empty;
                    this.autoCompleteTextBox1.Tag = null;
                    this.textEdit2.Text = string.Empty;
                    IList<A_ProblemApply> deptCount = getSendInfoByWaybillNo(txtWaybillNo.Text.Trim());
                    if (deptCount != null && deptCount.Count > 0)
                    {
                        this.autoCompleteTextBox1.Text = deptCount[0].sendStationName;
                        this.autoCompleteTextBox1.Tag = deptCount[0].SendStationId;
                        this.textEdit2.Text = deptCount[0].SendDate;
                        // The responsible station is filled from the send station only when
                        // autoCompleteTextBox2's Tag is a non-empty string equal to the send
                        // station id.
                        if (this.autoCompleteTextBox2.Tag != null && !string.IsNullOrEmpty(this.autoCompleteTextBox2.Tag as string))
                        {
                            if (!string.IsNullOrEmpty(deptCount[0].SendStationId) && this.autoCompleteTextBox2.Tag as string == deptCount[0].SendStationId)
                            {
                                this.txtResponsStation.Text = deptCount[0].sendStationName;
                                this.txtResponsStation.Tag = deptCount[0].SendStationId;

                            }
                        }
                    }
                    else
                    {
                        this.autoCompleteTextBox1.Text = string.Empty;
                        this.autoCompleteTextBox1.Tag = null;
                        this.textEdit2.Text = string.Empty;
                    }
                }
            }
            // Small type 3353 shows the upload hint and its layout items. Any other type hides
            // them and clears the hint, so switching away removes it.
            if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 3353)
            {
                //赔内件 非本公司外装
                emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControl4.Text = "请上传可以说明非本公司的外包装图片，不可上传内件图！";
            }
            else
            {
                emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl4.Text = string.Empty;
            }

            // Complaint types "2065" and "2069" hide layoutControlItem20, and nothing in this
            // handler makes it visible again.
            if (this.lpFYComplaintType.EditValue.ToString() == "2065" || this.lpFYComplaintType.EditValue.ToString() == "2069")
            {
                layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Small types 2668 and 675 copy actualWeight into worth unless it is empty, "0.0" or
            // "0". Any other type clears worth only if it still equals actualWeight. For example,
            // with actualWeight "1.5", choosing 2668 sets worth to "1.5" and switching to 3308
            // clears it, but a value the user typed, such as "2", is kept.
            if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 2668 || Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 675)
            {
                if (!string.IsNullOrEmpty(actualWeight) && actualWeight != "0.0" && actualWeight != "0")
                {
                    txtWorth.Text = actualWeight;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(actualWeight) && this.txtWorth.Text.Trim() == actualWeight)
                {
                    txtWorth.Text = string.Empty;
                }
            }
        }



    }
}
