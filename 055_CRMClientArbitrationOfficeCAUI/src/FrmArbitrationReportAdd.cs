/*
 * Hosts one fill-docked arbitration-report user control and exposes entry points that other
 * screens, web pages and the notification pipeline call to open it in a particular mode. Each
 * entry point checks its key argument and often passes this form, a waybill number and 4 to the
 * main form's LoadView. It then hands the data to a matching method on the control and stores on
 * the control a formUrl string and a queryType number for the path taken. Paths given a specific
 * problem make the waybill box read-only and disable search. Each entry point catches its own
 * failures and shows a notice; every path except ArbitrationOfficeReportAdd then closes the form.
 */
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    [View("ArbitrationProblem/FrmArbitrationReportAdd")]
    public partial class FrmArbitrationReportAdd : FrmBase
    {
        public FrmArbitrationReportAdd()
        {
            // Creates the single ucArbitrationOfficeAdd1 control with FrmBase and Info left null;
            // wiring its HandleClose event waits until Load.
            InitializeComponent();
        }

        /// <summary>
        /// CA首页标题笼子代办跳转
        /// </summary>
        /// <param name="WaybillNo"></param>
        public void ArbitrationOfficeReportAdd(object[] WaybillNo)
        {
            try
            {
                // Only the first array element is used, through ToString, so new object[] {
                // waybill, other } loads just waybill; a null or empty array does nothing and
                // shows no notice, and a null first element throws into the catch.
                if (WaybillNo != null && WaybillNo.Length > 0)
                {
                    var _frmMain = FrmMainParent.GetFrmMain;
                    // LoadView is called through the main form's Invoke, and the control is
                    // populated only after that call returns.
                    _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, WaybillNo[0].ToString(), 4); }));
                    ucArbitrationOfficeAdd1.CAArbitrationOfficeAdd(WaybillNo[0].ToString());
                }
            }
            catch (Exception ex)
            {
                // Unlike every other entry point here, a failure only shows the notice and leaves
                // the form open.
                CommonUI.ShowNoticeMessageBox("跳转无忧赔付上报失败");
            }

        }
        /// <summary>
        /// CA首页任务笼子跳转仲裁上报完善界面
        /// </summary>
        /// <param name="WaybillNo"></param>
        public void ArbitrationOfficeReportPerfect(string WaybillNo)
        {
            try
            {
                // A null or empty WaybillNo skips both LoadView and population, leaving an empty
                // form without any notice.
                if (!String.IsNullOrEmpty(WaybillNo))
                {
                    var _frmMain = FrmMainParent.GetFrmMain;
                    _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, WaybillNo, 4); }));
                    ucArbitrationOfficeAdd1.ArbitrationOfficePerfect(WaybillNo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善仲裁界面失败");
                this.Close();
            }
        }
        /// <summary>
        /// CA首页任务笼子跳转仲裁更新完善修改界面
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="Handle"></param>
        public void UpdateArbitrationReportPerfect(string WaybillNo, string Handle)
        {
            try
            {
                if (!String.IsNullOrEmpty(WaybillNo))
                {
                    var _frmMain = FrmMainParent.GetFrmMain;
                    _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, WaybillNo, 4);}));
                    // queryType 5 and this formUrl are assigned only after
                    // UpdateArbitrationPerfect returns, so that call still sees the values the
                    // control held before; Handle is forwarded as given.
                    ucArbitrationOfficeAdd1.UpdateArbitrationPerfect(WaybillNo, Handle);
                    ucArbitrationOfficeAdd1.queryType = 5;
                    ucArbitrationOfficeAdd1.formUrl = "CAUI.UpdateArbitrationReportPerfect";
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善仲裁界面失败");
                this.Close();
            }
        }

        /// <summary>
        /// 领取发件方快速赔付  跳转仲裁上报界面
        /// </summary>
        /// <param name="wayNo"></param>
        public void ArbitrationOfficeToShenSu(string wayNo)
        {
            try
            {
                // wayNo is passed on without a check; whatever LoadView or ArbitrationOfficeAdd
                // throws for it ends in the notice and Close.
                var _frmMain = FrmMainParent.GetFrmMain;
                // Locking the waybill box and disabling search before population keeps the user
                // from querying a different waybill in this view.
                ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, wayNo, 4); }));

                ucArbitrationOfficeAdd1.ArbitrationOfficeAdd(wayNo);
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficeToShenSu";
                // This formUrl has no CAUI. prefix, while queryType 3 is the same value the other
                // locked paths use.
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("快速赔付发件方跳转仲裁上报界面失败");
                this.Close();
            }
        }
        /// <summary>
        /// 领取发件方完善/放弃界面赋值
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficePerfectByFa(ProblemApplyInfo ProInfo)
        {
            try
            {
                var _frmMain = FrmMainParent.GetFrmMain;
                ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;

                // The waybill passed to LoadView is read from ProInfo, and the same object then
                // goes whole to ArbitrationOfficePerfectByFaJian.
                _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, ProInfo.WaybillNo, 4); }));
                ucArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(ProInfo);
                ucArbitrationOfficeAdd1.formUrl = "CAUI.ArbitrationOfficePerfectByFa";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善/放弃界面失败");
                this.Close();
            }
        }

        /// <summary>
        /// 领取发件方完善/放弃界面赋值   共享跳转放弃判断是否已验证
        /// </summary>
        /// <param name="proJson"></param>
        public void ArbitrationOfficePerfectGiveUp(string proJson,string WaybillNo)
        {
            try
            {
                Logger.Write("ArbitrationOfficePerfectGiveUp集中区进来了1.....");
                 // Only Id is taken from the posted JSON; the record that fills the control is the
                 // one getWholeProblem returns for that Id. JSON that deserializes to null fails
                 // at ProInfo.Id and ends in the notice and Close.
                 ProblemApplyInfo ProInfo = JsonConvert.DeserializeObject<ProblemApplyInfo>(proJson);
                if (!String.IsNullOrEmpty(ProInfo.Id))
                {
                    ProblemApplyResponseInfo proRes = new ProblemApplyResponseInfo();
                    proRes = new AoCommonHelper().getWholeProblem(ProInfo.Id);
                    // This path locks and populates without calling LoadView.
                    ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                    ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                    ucArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(proRes.ProblemApplyInfo);
                    // formUrl here lacks the CAUI. prefix used by ArbitrationOfficePerfectByFa,
                    // although both call the same population method and set queryType 3.
                    ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficePerfectByFa";
                    ucArbitrationOfficeAdd1.queryType = 3;
                }
            }

            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善/放弃界面失败");
                this.Close();
            }
        }
        /// <summary>
        /// 领取下游反馈跳转仲裁界面   发件方填写遗失件上报
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToLost(ProblemApplyInfo ProInfo)
        {
            try
            {
                var _frmMain = FrmMainParent.GetFrmMain;
                ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, ProInfo.WaybillNo, 4); }));

                // Same lock-then-LoadView sequence as the previous two methods; only the control
                // method and formUrl differ.
                ucArbitrationOfficeAdd1.ArbitrationOfficeToLost(ProInfo);
                ucArbitrationOfficeAdd1.formUrl = "CAUI.ArbitrationOfficeToLost";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转延误转遗失上报界面失败");
                this.Close();
            }
        }
        /// <summary>
        /// 领取下游反馈跳转仲裁界面   发件方填写遗失转延误上报
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToDelay(ProblemApplyInfo ProInfo)
        {
            try
            {
                var _frmMain = FrmMainParent.GetFrmMain;
                ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;

                _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, ProInfo.WaybillNo, 4); }));
                // The control receives ProInfo directly, with no lookup, as in
                // ArbitrationOfficeToLost.
                ucArbitrationOfficeAdd1.ArbitrationOfficeToDelay(ProInfo);

                ucArbitrationOfficeAdd1.formUrl = "CAUI.ArbitrationOfficeToDelay";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转遗失转延误上报界面失败");
                this.Close();
            }
        }
        /// <summary>
        /// 领取下游反馈跳转仲裁界面   快速赔付上报
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToFast(ProblemApplyInfo ProInfo)
        {
            try
            {
                var _frmMain = FrmMainParent.GetFrmMain;
                ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;

                _frmMain.Invoke(new Action(() => { _frmMain.LoadView(this, ProInfo.WaybillNo, 4); }));
                // Same sequence again, with ArbitrationOfficeToFast doing the population.
                ucArbitrationOfficeAdd1.ArbitrationOfficeToFast(ProInfo);

                ucArbitrationOfficeAdd1.formUrl = "CAUI.ArbitrationOfficeToDelay";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转遗失转延误上报界面失败");
                this.Close();
            }
        }
        /// <summary>
        /// Target of the control's HandleClose event, which lets the embedded control close the
        /// form that hosts it.
        /// </summary>
        private void HandleClose(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmArbitrationReportAdd_Load(object sender, EventArgs e)
        {
            // Until Load has run, a HandleClose raised by the control does not close this form.
            ucArbitrationOfficeAdd1.HandleClose += HandleClose;
        }
        /// <summary>
        /// 无忧跳转完善问题件
        /// </summary>
        /// <param name="WorryId"></param>
        public void ToArbitrationOfficeByWeb(string WorryId)
        {
            try
            {
                // Populates from WorryId alone, with no LoadView and no locking; the claim branch
                // of OnNotify repeats these three steps.
                if (!String.IsNullOrEmpty(WorryId))
                {
                    ucArbitrationOfficeAdd1.SetValueByWorryFreeByWeb(WorryId);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "ToArbitrationOfficeByWeb";
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转完善仲裁界面失败");
                this.Close();
            }

        }
        /// <summary>
        /// 投诉跳转仲裁   湖北补招环节
        /// </summary>
        /// <param name="businessId"></param>
        public void ToAoReportByComplaint(string waybillNo, int isCustomerOrder,int channelType,string businessId, string picJson)
        {
            try
            {
                Logger.Write("businessId:" + businessId);
                // The guard is on businessId only; waybillNo, both ints and picJson are forwarded
                // unchecked.
                if (!String.IsNullOrEmpty(businessId))
                {
                    ucArbitrationOfficeAdd1.ToAoReportByComplaint(waybillNo,isCustomerOrder,channelType, businessId, picJson);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "ToAoReportByComplaint";
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("投诉跳转仲裁界面失败");
                this.Close();
            }

        }
        /// <summary>
        /// 查看无忧完善详情
        /// </summary>
        /// <param name="WorryId"></param>
        public void ShowWorryDataRevision(string WorryId, string queryType)
        {
            try
            {
                if (!String.IsNullOrEmpty(WorryId))
                {
                    // The queryType string argument goes to SetWorryDataRevisionByWeb, while the
                    // control's numeric queryType is then set to 5 regardless of it.
                    ucArbitrationOfficeAdd1.SetWorryDataRevisionByWeb(WorryId, queryType);
                    ucArbitrationOfficeAdd1.formUrl = "ShowWorryDataRevision";
                    ucArbitrationOfficeAdd1.queryType = 5;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转完善详情界面失败");
                this.Close();
            }

        }
        /// <summary>
        /// 驳回升级
        /// </summary>
        /// <param name="WorryId"></param>
        /// <param name="json"></param>
        public void ShowEditByWorryFreeByWeb(string WorryId, string json)
        {
            try
            {
                Logger.Write("集中区无忧跳转仲裁界面进来了");
                if (!String.IsNullOrEmpty(WorryId))
                {
                    // json is forwarded unparsed together with WorryId, and queryType 2 matches
                    // the other web entry points.
                    ucArbitrationOfficeAdd1.SetValueByWorryFreeToAo(WorryId, json);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "ShowEditByWorryFree";
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转仲裁界面失败");
                this.Close();
            }

        }
        /// <summary>
        /// 无头件判责不成功跳转  添加仲裁
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="json"></param>
        public void ToAoAddByHeadlessPackage(string WaybillNo, string json)
        {
            try
            {
                // Only json must be non-empty; WaybillNo is forwarded as given, even when empty.
                if (!String.IsNullOrEmpty(json))
                {
                    ucArbitrationOfficeAdd1.AoAddByHeadlessPackage(WaybillNo, json);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "AoAddByHeadlessPackage";
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("一键仲裁跳转仲裁界面失败");
                this.Close();
            }

        }

        /// <summary>
        /// 更新问题件的详情页面
        /// </summary>
        /// <param name="id"></param>
        public void ArbitrationOfficeToUpdate(string id,string waybillNo)
        {
            try
            {
                Logger.Write("ArbitrationOfficeToUpdate集中区进来了1....");
                // id is not checked before the lookup; a failure is logged with the exception
                // before the notice, unlike the other entry points.
                ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                ProblemApplyResponseInfo info = new ProblemApplyResponseInfo();
                // The full record from getWholeProblem replaces the freshly created instance and
                // is handed whole to SetValueNew.
                info = new AoCommonHelper().getWholeProblem(id);
                Logger.Write("ArbitrationOfficeToUpdate集中区进来了333....");
                ucArbitrationOfficeAdd1.SetValueNew(info);
                Logger.Write("ArbitrationOfficeToUpdate集中区进来了4444....");
                ucArbitrationOfficeAdd1.formUrl = "CAUI.ArbitrationOfficeToUpdate";
                // Both the string sQueryType and the numeric queryType are set to 3; no other
                // entry point here sets sQueryType.
                ucArbitrationOfficeAdd1.sQueryType = "3";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                Logger.Write("网页版跳转仲裁修改页面异常" + ex);
                CommonUI.ShowNoticeMessageBox("跳转修改页面失败,请联系管理员");
                this.Close();
            }
        }


        /// <summary>
        /// 客户服务系统订阅插件入口
        /// </summary>
        /// <param name="append"></param>
        public override void OnNotify(object[] append, string msgtype)
        {
            try
            {
                // append[0] is serialized and read back to turn whatever object the notification
                // carries into a TraceStepResponse; a null or empty append throws and ends in the
                // outer notice and Close.
                TraceStepResponse model = NORRAREL.Framework.Client.Net.DataConvert.JsonToType<TraceStepResponse>(NORRAREL.Framework.Client.Net.DataConvert.TypeToJson(append[0]));
                // A missing Id or empty Type leaves the form untouched without a notice; a
                // non-empty Type other than ao or claim closes it.
                if (model != null && !String.IsNullOrEmpty(model.Id))
                {
                    if (!String.IsNullOrEmpty(model.Type))
                    {
                        if (model.Type == "ao")//问题件
                        {
                            try
                            {
                                ProblemApplyInfo pro = new ProblemApplyInfo();
                                ProblemApplyResponseInfo info = new ProblemApplyResponseInfo();

                                // Looks up the problem by Id with null as the second argument; a
                                // null result skips population and leaves the form open.
                                info = new AoCommonHelper().SearchPcProblemApplyInfo(model.Id, null);
                                if (info != null)
                                {
                                    pro = info.ProblemApplyInfo;
                                    ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                                    ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;

                                    // Follows ArbitrationOfficePerfectGiveUp's lock-populate-mark
                                    // steps, then passes the fetched waybill to SetTabPageName
                                    // instead of calling LoadView.
                                    ucArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(pro);
                                    ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficePerfectByFa";
                                    ucArbitrationOfficeAdd1.queryType = 3;
                                    var _frmMain = FrmMainParent.GetFrmMain;
                                    _frmMain.SetTabPageName(this, pro.WaybillNo);
                                }
                            }

                            catch (Exception ex)
                            {
                                // This inner catch gives the ao branch its own notice, so its
                                // failures never reach the outer one.
                                CommonUI.ShowNoticeMessageBox("一站式跳转共享完善/放弃界面失败");
                                this.Close();
                            }
                        }
                        else if (model.Type == "claim")//无忧
                        {
                            // The notification Id is used as the WorryId, exactly as in
                            // ToArbitrationOfficeByWeb.
                            ucArbitrationOfficeAdd1.SetValueByWorryFreeByWeb(model.Id);
                            ucArbitrationOfficeAdd1.queryType = 2;
                            ucArbitrationOfficeAdd1.formUrl = "ToArbitrationOfficeByWeb";
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转完善仲裁界面失败");
                this.Close();
            }
        }
    }
}
