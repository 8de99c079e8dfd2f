/*
 * Shows one insured claim application for head-station handling and sends the handler's decision
 * to the CRM service. ShowEdit fills the embedded DevExpress controls from the lists it is given
 * and from records fetched over an encrypted HTTP call. The Load handler connects the audit
 * control's three events to Save, RejectOrClosed and Review. Each of these serializes a request to
 * JSON, calls one IInsuredProblemService method and checks the reply with HandleBusinessRetval. On
 * success it stores the returned application, posts HandleRefreshForm to the parent form and
 * closes. On failure the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using InsuredApplyInfo = CRM.Service.ArbitrationOffice.Contract.InsuredApplyInfo;

namespace CRM.Client.ArbitrationOffice.UI {
    /// <summary>
    /// The route string here is also assigned to the form's Name in InitializeComponent and to
    /// formUrl in ShowEdit.
    /// </summary>
    [View("/Insured/FrmInsuredProcessHeadStation")]
    public class FrmInsuredProcessHeadStationNew : FrmBase {
        /// <summary>
        /// Holds the application passed to ShowEdit. After each successful submission it is
        /// replaced by the copy the service returns.
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }
        /// <summary>
        /// Static, so one image is shared by every instance of this form. The constructor passes it
        /// to InitPicture to build PreviewImage.
        /// </summary>
        private static Image m_preImage;
        /// <summary>
        /// Raised with a null sender and null arguments after a successful save, review or reject.
        /// ShowEdit subscribes the caller's handler only on a first, non-update call.
        /// </summary>
        public event Action<Object, EventArgs> HandleRefreshForm;

        /// <summary>
        /// The earliest-opened form that is still open. Refresh callbacks are posted through it so
        /// they run on that form's UI thread.
        /// </summary>
        Form m_parent;
        /// <summary>
        /// Base address of the service. GetProblemApplyInfoById appends the endpoint path to it.
        /// </summary>
        private string strUrl;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private C5.CRM.Client.InformationSearch.UserControls.UcManyWaybillSelect ucManyWaybillSelect1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private UcInsureAudit ucInsureAudit2;
        private CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport ucStationReport2;
        private UcInsuredInformation ucInsuredInformation2;
        private UcArbitrationInformation ucArbitrationInformation1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UcRewardPunishmentNew ucRewardPunishmentNew1;
        private CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearch ucArbitrationOfficeBaseInfoSearch1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmInsuredProcessHeadStationNew() {
            // Looks up the address once per form instance, from configuration, under the service
            // name that BaseCommon supplies.
            strUrl = ServiceConfigs.GetServiceElement(new BaseCommon().GetServiceName()).ServiceAddress;
            InitializeComponent();
            PreviewImage = new BaseCommon().InitPicture(m_preImage);
            // OpenForms keeps forms in the order they were opened, so index 0 is normally the
            // application's main window.
            m_parent = System.Windows.Forms.Application.OpenForms[0];
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="insuredPictureExpressInfos"></param>
        /// <param name="insuredPictureProcessInfos"></param>
        /// <param name="historyProcessInfos"></param>
        /// <param name="historyReportInfos"></param>
        /// <param name="caption"></param>
        /// <param name="liabilitysInfos"></param>
        /// <param name="handle"></param>
        /// <param name="isUpdate"></param>
        public void ShowEdit(InsuredApplyInfo applyInfo, IList<InsuredPictureInfo> insuredPictureExpressInfos, IList<InsuredPictureInfo> insuredPictureProcessInfos, IList<HistoryProcessInfo> historyProcessInfos, IList<HistoryReportInfo> historyReportInfos, string caption, IList<LiabilitysInfo> liabilitysInfos, Action<Object, EventArgs> handle, bool isUpdate = false) {
            InsuredApplyInfo = applyInfo;
            // With isUpdate true, the form is only refilled. The handler is not added a second
            // time, so one submission cannot raise the refresh twice, and the view is not loaded
            // into the main frame again.
            if (!isUpdate) {
                if (handle != null) {
                    HandleRefreshForm += handle;
                }
                var frmMainBase = FrmMainParent.GetFrmMain;
                // Invoke runs LoadView on the main frame's thread and blocks until it returns. The
                // waybill number and the value 10 are passed through as given.
                frmMainBase.Invoke(new Action(() => { frmMainBase.LoadView(this, applyInfo.WaybillNo, 10); }));//10投诉建议
            }
            // Gives null when the lookup fails, and that null goes straight into SetValue.
            var problemApplyInfo = GetProblemApplyInfoById(applyInfo.Id);

            ucArbitrationOfficeBaseInfoSearch1.SetValue(problemApplyInfo, insuredPictureExpressInfos);//基本信息
            // These two values are assigned after SetValue, so SetValue ran with whatever the
            // control held before.
            ucArbitrationOfficeBaseInfoSearch1.queryType = 4;//4投诉建议
            ucArbitrationOfficeBaseInfoSearch1.formUrl = "/Insured/FrmInsuredProcessHeadStation";
            ucStationReport2.SetValues(historyReportInfos);//站部上报信息
            ucInsuredInformation2.SetValues(historyProcessInfos);//处理记录
            ucRewardPunishmentNew1.SetValues(liabilitysInfos);//奖罚信息
            // The audit control gets the raw application and the caption. Its save, review and
            // reject events come back to the handlers wired in the Load handler.
            ucInsureAudit2.SetValue(applyInfo, caption, insuredPictureProcessInfos);//审核 

        }
        #endregion


        /// <summary>
        /// 根据服务单号获取投诉建议申请信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private IList<A_ProblemApply> GetProblemApplyInfoById(string id) {
            try {
                IList<A_ProblemApply> lstA_ProblemApply = new List<A_ProblemApply>();
                string url = strUrl + "/InsuredProblemService/GetProblemApplyInfoById";
                A_ProblemApplyCriterion problemApply = new A_ProblemApplyCriterion();
                problemApply.Id = id;
                var EncyResult = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(url, problemApply);
                if (EncyResult == null || (EncyResult != null && EncyResult.status != "0")) {
                    return null;
                }
                if (EncyResult != null) {
                    // Data is read without a null check. A null Data throws here, the catch block
                    // handles it, and null is returned.
                    lstA_ProblemApply = EncyResult.Data.items;
                }

                return lstA_ProblemApply;
            } catch (Exception exception) {
                CommonUI.HandleUIException(exception);
                return null;
            }
        }

        #region 事件


        /// <summary>
        /// The wiring happens on Load, so audit events raised before the form loads reach no
        /// handler.
        /// </summary>
        private void FrmInsuredProcessApply_Load(object sender, EventArgs e) {
            ucInsureAudit2.DoHandleSave += Save;
            ucInsureAudit2.DoHandleRejectOrClosed += RejectOrClosed;
            ucInsureAudit2.DoReviewHandleSave += Review;
        }


        /// <summary>
        /// 查询
        /// </summary>
        private void SelectWaybillNo(string waybillNo) {
            xtraTabControl2.SelectedTabPageIndex = xtraTabControl2.TabPages.IndexOf(this.xtraTabPage5);
            if (string.IsNullOrEmpty(waybillNo)) {
                CommonUI.ShowNoticeMessageBox("请填写运单号获取信息!");
                return;
            }
            try {
                ShowProgress("正在获取数据，请稍候...");
                JgWaybillAllInfo jgWaybillAllInfo = ucManyWaybillSelect1.WaybillBaseInfo(waybillNo);
                ucManyWaybillSelect1.BillBaseInfors(jgWaybillAllInfo, new[] { waybillNo });
            } catch (Exception exception) {
                CommonUI.HandleUIException(exception);
            } finally {
                // The finally block hides the progress indicator even when the waybill lookup
                // throws.
                HideProgress();
            }
        }

        #endregion

        #region 方法


        /// <summary>
        /// Sends the old and new application, the history record and the update flag to
        /// InsuredProblemHandleExamine. The picture info and the picture data list are not included
        /// in this request.
        /// </summary>
        private void Save(InsuredApplyInfo oldinsured, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool isUpdate) {
            try {
                BaseCommon baseCommon = new BaseCommon();
                InsuredProblemProcessHandleRequestInfo requestInfo = new InsuredProblemProcessHandleRequestInfo {
                    OldInsuredApplyInfo = oldinsured,
                    InsuredApplyInfo = insuredApplyInfo,
                    HistoryProcessInfo = historyProcess,
                    IsUpdate = isUpdate
                };
                // NullValueHandling.Ignore leaves null properties out of the JSON, so the service
                // sees them as absent rather than null.
                string temp = JsonConvert.SerializeObject(requestInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                string serviceResult = ServiceInvoker.Invoke<IInsuredProblemService, string>(service => {
                    return service.InsuredProblemHandleExamine(temp);
                }, ModuleName.CRM);
                //处理返回结果
                ResponseMessage<InsuredProblemProcessHandleResponse> message = JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(serviceResult);
                // HandleBusinessRetval returns false for a failed reply and runs the callback to
                // hide progress. The method then returns and the form stays open for another try.
                if (!baseCommon.HandleBusinessRetval(message, () => { HideProgress(); })) {
                    return;
                }
                CommonUI.ShowNoticeMessageBox("理赔申请已经提交成功");
                // Source is read without a null check, so a successful reply is expected to carry
                // an application.
                InsuredApplyInfo = message.Source.InsuredApplyInfo;
                if (HandleRefreshForm != null) {
                    // BeginInvoke only posts the call, so Close below runs without waiting for the
                    // parent's refresh.
                    m_parent.BeginInvoke(HandleRefreshForm, new[] { (object)null, (object)null });
                }
                Close();
            } catch (Exception exception) {
                CommonUI.HandleUIException(exception);
            }
        }

        /// <summary>
        /// 驳回,终止处理
        /// </summary>
        /// <param name="insuredApplyInfo"></param>
        /// <param name="historyProcess"></param>
        /// <param name="istrue"></param>
        private void RejectOrClosed(InsuredApplyInfo insuredApplyInfo, HistoryProcessInfo historyProcess, bool istrue) {
            try {
                BaseCommon baseCommon = new BaseCommon();
                InsuredProblemProcessHandleRequestInfo requestInfo = new InsuredProblemProcessHandleRequestInfo {
                    InsuredApplyInfo = insuredApplyInfo,
                    HistoryProcessInfo = historyProcess,
                    IsReject = istrue
                };
                string temp = JsonConvert.SerializeObject(requestInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                string serviceResult = ServiceInvoker.Invoke<IInsuredProblemService, string>(service => {
                    return service.InsuredProblemHandleReject(temp);
                }, ModuleName.CRM);
                //处理返回结果
                ResponseMessage<InsuredProblemProcessHandleResponse> message = JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(serviceResult);
                if (!baseCommon.HandleBusinessRetval(message, () => { HideProgress(); })) {
                    return;
                }

                CommonUI.ShowNoticeMessageBox("投诉建议打回成功");
                InsuredApplyInfo = message.Source.InsuredApplyInfo;
                if (HandleRefreshForm != null) {
                    m_parent.BeginInvoke(HandleRefreshForm, new[] { (object)null, (object)null });
                }
                Close();
            } catch (Exception exception) {
                CommonUI.HandleUIException(exception);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="oldinsured"></param>
        /// <param name="insuredApplyInfo"></param>
        /// <param name="pictureInfo"></param>
        /// <param name="historyProcess"></param>
        /// <param name="datas"></param>
        /// <param name="isUpdate"></param>
        private void Review(InsuredApplyInfo oldinsured, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool isUpdate) {
            try {
                BaseCommon baseCommon = new BaseCommon();
                InsuredProblemProcessHandleRequestInfo requestInfo = new InsuredProblemProcessHandleRequestInfo {
                    OldInsuredApplyInfo = oldinsured,
                    InsuredPictureInfo = pictureInfo,
                    PictureDataInfos = datas,
                    InsuredApplyInfo = insuredApplyInfo,
                    HistoryProcessInfo = historyProcess,
                    IsUpdate = isUpdate
                };
                string temp = JsonConvert.SerializeObject(requestInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                string serviceResult = ServiceInvoker.Invoke<IInsuredProblemService, string>(service => {
                    return service.InsuredTrialHandle(temp);
                }, ModuleName.CRM);
                //处理返回结果
                ResponseMessage<InsuredProblemProcessHandleResponse> message = JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(serviceResult);
                if (!baseCommon.HandleBusinessRetval(message, () => { HideProgress(); })) {
                    return;
                }
                CommonUI.ShowNoticeMessageBox("理赔申请已经提交成功");
                InsuredApplyInfo = message.Source.InsuredApplyInfo;
                if (HandleRefreshForm != null) {
                    m_parent.BeginInvoke(HandleRefreshForm, new[] { (object)null, (object)null });
                }
                Close();
            } catch (Exception exception) {
                CommonUI.HandleUIException(exception);
            }
        }

        /// <summary>
        /// 获取申请详细信息
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <returns></returns>
        private InsuredApplyResponseInfo GetProblemApplyResponseInfoFromService(InsuredApplyInfo applyInfo) {
            if (applyInfo == null) {
                return null;
            }
            BaseCommon baseCommon = new BaseCommon();
            string request = JsonConvert.SerializeObject(applyInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            string serviceResult = ServiceInvoker.Invoke<IInsuredProblemService, string>(service => {
                return service.FindInsuredProblemDetailInfo(request);
            }, ModuleName.CRM);
            //处理返回结果
            ResponseMessage<InsuredApplyResponseInfo> message = JsonConvert.DeserializeObject<ResponseMessage<InsuredApplyResponseInfo>>(serviceResult);
            if (!baseCommon.HandleBusinessRetval(message, null)) {
                return null;
            }
            return message.Source;
        }

        #endregion

        #region 释放对象

        /// <summary>
        /// 释放对象
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing is true, meaning the call came from
            // Dispose() rather than a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 界面布局

        /// <summary>
        /// Builds the layout: a scrollable panel holds an outer tab control with the main page and
        /// the waybill page. On the main page, base info is docked at the top (height 290), the
        /// reward panel sits below it (102, starting at y 290), a 5-pixel splitter follows at y
        /// 392, and the inner tab control fills the rest with the audit, station report, process
        /// record and arbitration tabs. The form's Name is set to the route string, and Load is
        /// hooked to the handler that wires the audit events.
        /// </summary>
        private void InitializeComponent() {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsureAudit2 = new UcInsureAudit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationReport2 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsuredInformation2 = new UcInsuredInformation();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationInformation1 = new UcArbitrationInformation();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ucRewardPunishmentNew1 = new UcRewardPunishmentNew();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ucArbitrationOfficeBaseInfoSearch1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearch();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1160, 714);
            this.xtraScrollableControl1.TabIndex = 281;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1160, 714);
            this.panelControl2.TabIndex = 335;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl2.Size = new System.Drawing.Size(1156, 710);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitterControl1);
            this.xtraTabPage4.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage4.Controls.Add(this.groupControl2);
            this.xtraTabPage4.Controls.Add(this.groupControl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage4.Text = "";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 392);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1150, 289);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucInsureAudit2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1144, 260);
            this.xtraTabPage1.Text = "";
            // 
            // ucInsureAudit2
            // 
            this.ucInsureAudit2.AutoScroll = true;
            this.ucInsureAudit2.AutoScrollMinSize = new System.Drawing.Size(450, 139);
            this.ucInsureAudit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsureAudit2.FrmBase = null;
            this.ucInsureAudit2.InsuredApplyInfo = null;
            this.ucInsureAudit2.Location = new System.Drawing.Point(0, 0);
            this.ucInsureAudit2.Name = "ucInsureAudit2";
            this.ucInsureAudit2.Size = new System.Drawing.Size(1144, 260);
            this.ucInsureAudit2.TabIndex = 0;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.ucStationReport2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1144, 242);
            this.xtraTabPage6.Text = "";
            // 
            // ucStationReport2
            // 
            this.ucStationReport2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationReport2.Location = new System.Drawing.Point(0, 0);
            this.ucStationReport2.Name = "ucStationReport2";
            this.ucStationReport2.Size = new System.Drawing.Size(1144, 242);
            this.ucStationReport2.TabIndex = 0;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ucInsuredInformation2);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1144, 242);
            this.xtraTabPage7.Text = "";
            // 
            // ucInsuredInformation2
            // 
            this.ucInsuredInformation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsuredInformation2.Location = new System.Drawing.Point(0, 0);
            this.ucInsuredInformation2.Name = "ucInsuredInformation2";
            this.ucInsuredInformation2.Size = new System.Drawing.Size(1144, 242);
            this.ucInsuredInformation2.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucArbitrationInformation1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1144, 242);
            this.xtraTabPage2.Text = "";
            // 
            // ucArbitrationInformation1
            // 
            this.ucArbitrationInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationInformation1.Name = "ucArbitrationInformation1";
            this.ucArbitrationInformation1.Size = new System.Drawing.Size(1144, 242);
            this.ucArbitrationInformation1.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ucRewardPunishmentNew1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 290);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1150, 102);
            this.groupControl2.TabIndex = 337;
            this.groupControl2.Text = "";
            // 
            // ucRewardPunishmentNew1
            // 
            this.ucRewardPunishmentNew1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRewardPunishmentNew1.FrmBase = null;
            this.ucRewardPunishmentNew1.Location = new System.Drawing.Point(2, 21);
            this.ucRewardPunishmentNew1.Name = "ucRewardPunishmentNew1";
            this.ucRewardPunishmentNew1.Size = new System.Drawing.Size(1146, 79);
            this.ucRewardPunishmentNew1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ucArbitrationOfficeBaseInfoSearch1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1150, 290);
            this.groupControl1.TabIndex = 336;
            this.groupControl1.Text = "";
            // 
            // ucArbitrationOfficeBaseInfoSearch1
            // 
            this.ucArbitrationOfficeBaseInfoSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeBaseInfoSearch1.Location = new System.Drawing.Point(2, 21);
            this.ucArbitrationOfficeBaseInfoSearch1.Name = "ucArbitrationOfficeBaseInfoSearch1";
            this.ucArbitrationOfficeBaseInfoSearch1.Size = new System.Drawing.Size(1146, 267);
            this.ucArbitrationOfficeBaseInfoSearch1.TabIndex = 0;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage5.Text = "";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 392);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1150, 5);
            this.splitterControl1.TabIndex = 338;
            this.splitterControl1.TabStop = false;
            // 
            // FrmInsuredProcessHeadStationNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 714);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "/Insured/FrmInsuredProcessHeadStation";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmInsuredProcessApply_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
