/*
 * A form that shows one insured-value case in two outer tabs and sends the user's save,
 * reject/close or review decision to the insured-problem service. ShowEdit stores the case,
 * registers the refresh callback and hosts the form in the main frame, then fills the embedded
 * user controls. The Load handler connects the controls' events to this form's handlers. Each
 * handler serializes a request to JSON, invokes the service, and on success updates
 * InsuredApplyInfo, queues HandleRefreshForm on the captured parent form and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;

namespace CRM.Client.ArbitrationOffice.UI
{
    //派件留仓->处理->保价

    [View("/Insured/FrmInsuredProcessHeadStation")]
    public partial class FrmInsuredProcessHeadStation : FrmBase
    {
        /// <summary>
        /// Static, so one decoded image is shared by every instance of this form; it stays null
        /// after a failed load, so the next constructed form tries again.
        /// </summary>
        private static Image m_preImage;

        /// <summary>
        /// Captured once at construction; the refresh callbacks are marshalled onto this form's
        /// thread.
        /// </summary>
        private Form m_parent;

        #region 入口

        /// <summary>
        /// Set by ShowEdit, then replaced by the service's returned copy after every successful
        /// save, reject or review.
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }

        /// <summary>
        /// Raised only after a successful service call, with both arguments null because it is
        /// posted with an empty two-element array.
        /// </summary>
        public event Action<Object, EventArgs> HandleRefreshForm;

        /// <summary>
        /// 页面显示入口
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="insuredPictureExpressInfos"></param>
        /// <param name="handle"></param>
        public void ShowEdit(InsuredApplyInfo applyInfo,
            IList<InsuredPictureInfo> insuredPictureExpressInfos,
            IList<InsuredPictureInfo> insuredPictureProcessInfos,
            IList<HistoryProcessInfo> historyProcessInfos,
            IList<HistoryReportInfo> historyReportInfos,
             string caption,
            IList<LiabilitysInfo> liabilitysInfos,
            Action<Object, EventArgs> handle,
            bool isUpdate = false)
        {
            // Stored before the branch so it is current even on the update path.
            InsuredApplyInfo = applyInfo;

            // The update path only refreshes the child controls, so the handler is not subscribed
            // a second time and the view is not loaded again.
            if (isUpdate == false)
            {
                if (handle != null)
                {
                    HandleRefreshForm += handle;
                }

                // Invoke is synchronous, so the control filling below starts only after LoadView
                // has run on the main frame's UI thread.
                var frmMainBase = FrmMainParent.GetFrmMain;
                frmMainBase.Invoke(new Action(() =>
                {
                   frmMainBase.LoadView(this, applyInfo.WaybillNo, 10);
                }));
            }

            //加载数据
            ucExpressInformation1.SetValues(applyInfo,
                                            insuredPictureExpressInfos);
            //营业部处理信息
            ucStationReport1.SetValues(historyReportInfos);

            // Feeds the tab that lists earlier process records.
            ucInsuredInformation1.SetValues(historyProcessInfos);

            // Reward/punishment data goes to a control nested inside the express-information
            // control rather than to its own tab.
            ucExpressInformation1.ucRewardPunishment1.SetValues(liabilitysInfos);
            // Receives the caption and the process-stage pictures; the express-stage pictures went
            // to the upper control.
            ucInsureAudit1.SetValue(applyInfo, caption, insuredPictureProcessInfos);
        }

        #endregion 入口

        #region 窗体初始化

        /// <summary>
        /// 初始化组件
        /// </summary>
        public FrmInsuredProcessHeadStation()
        {
            // Must run first: InitPicture and the handlers below use controls created here.
            InitializeComponent();
            // Sets PreviewImage from the shared cached image, loading it on the first
            // construction.
            InitPicture();
            m_parent = System.Windows.Forms.Application.OpenForms[0];
        }

        /// <summary>
        /// Subscribes with += each time Load fires; the subscriptions live as long as the controls.
        /// </summary>
        private void FrmInsuredProcessApply_Load(object sender, EventArgs e)
        {
            //选择运单
            ucExpressInformation1.DoClickEvent += SelectWaybillNo;

            //保存
            ucInsureAudit1.DoHandleSave += Save;

            //拒绝/关闭
            ucInsureAudit1.DoHandleRejectOrClosed += RejectOrClosed;

            //审核
            ucInsureAudit1.DoReviewHandleSave += Review;
        }

        #endregion 窗体初始化

        #region 事件

        /// <summary>
        /// 选择单号
        /// </summary>
        private void SelectWaybillNo(string waybillNo)
        {
            // Switches to the waybill tab before validating, so an empty number still moves the
            // user there.
            xtraTabControl2.SelectedTabPageIndex = xtraTabControl2.TabPages.IndexOf(xtraTabPage5);
            if (string.IsNullOrEmpty(waybillNo))
            {
                // Blank or null numbers stop here with a notice and no lookup.
                CommonUI.ShowNoticeMessageBox("请选择单号");
            }
            else
            {
                try
                {
                    // Paired with HideProgress in the finally block so the indicator clears even
                    // when the lookup throws.
                    ShowProgress("正在获取基础信息");

                    // The single number is looked up, then passed as a one-element array for the
                    // control to display.
                    var wayBill = ucManyWaybillSelect1.WaybillBaseInfo(waybillNo);

                    ucManyWaybillSelect1.BillBaseInfors(wayBill, new string[] {waybillNo});
                }
                catch (Exception ex)
                {
                    // Failures are reported in the UI and the form stays on the waybill tab.
                    CommonUI.HandleUIException(ex);
                }
                finally
                {
                    HideProgress();
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="insuredApplyInfo"></param>
        private void Save(InsuredApplyInfo oldinsured, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool isUpdate)
        {
            // Exceptions are shown to the user and the form stays open so the action can be
            // retried.
            try
            {
                // Carries the old and new apply info for comparison on the service side; unlike
                // Review, no picture fields are set.
                InsuredProblemProcessHandleRequestInfo requestinfo = new InsuredProblemProcessHandleRequestInfo()
                                                                         {
                                                                             OldInsuredApplyInfo = oldinsured,
                                                                             InsuredApplyInfo = insuredApplyInfo,
                                                                             HistoryProcessInfo = historyProcess,
                                                                             IsUpdate = isUpdate
                                                                         };
                // Null properties are left out of the JSON rather than sent as explicit nulls.
                string temp = JsonConvert.SerializeObject(requestinfo, Formatting.Indented,
                                                          new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                // The service exchanges strings, so the reply is deserialized here into the typed
                // response wrapper.
                ResponseMessage<InsuredProblemProcessHandleResponse> response =
                    JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(
                        ServiceInvoker.Invoke<CRM.Service.ArbitrationOffice.Contract.IService.IInsuredProblemService, string>(
                            service => service.InsuredProblemHandleExamine(temp), ModuleName.CRM));
                // On a business failure the form stays open; HideProgress is handed over as the
                // callback.
                if (!new BaseCommon().HandleBusinessRetval(response, HideProgress))
                {
                    return;
                }
                CommonUI.ShowNoticeMessageBox("保存成功");
                // Keeps the server's version so any later read of the property sees the saved
                // state.
                InsuredApplyInfo = response.Source.InsuredApplyInfo;
                if (HandleRefreshForm != null)
                {
                    // BeginInvoke queues the callback instead of running it inline, so Close below
                    // is not held up by the listener's refresh.
                    m_parent.BeginInvoke(HandleRefreshForm, new object[2]);
                }
                // Closing is reached only after a successful reply.
                Close();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 拒绝或关闭
        /// </summary>
        /// <param name="insuredApplyInfo"></param>
        private void RejectOrClosed(InsuredApplyInfo insuredApplyInfo, HistoryProcessInfo historyProcess, bool istrue)
        {
            // Same request/response flow as Save, but against the reject endpoint.
            try
            {

                // istrue maps to IsReject; no old apply info or picture data is sent on this path.
                InsuredProblemProcessHandleRequestInfo requestinfo = new InsuredProblemProcessHandleRequestInfo()
                {
                    InsuredApplyInfo = insuredApplyInfo,
                    HistoryProcessInfo = historyProcess,
                    IsReject = istrue
                };
                string temp = JsonConvert.SerializeObject(requestinfo, Formatting.Indented,
                                                          new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                ResponseMessage<InsuredProblemProcessHandleResponse> response =
                    JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(ServiceInvoker.Invoke<CRM.Service.ArbitrationOffice.Contract.IService.IInsuredProblemService, string>(
                            service => service.InsuredProblemHandleReject(temp), ModuleName.CRM));
                if (!new BaseCommon().HandleBusinessRetval(response, HideProgress))
                {
                    return;
                }
                // The same closing notice is shown for both values of istrue.
                CommonUI.ShowNoticeMessageBox("成功关闭保价信息！");
                InsuredApplyInfo = response.Source.InsuredApplyInfo;
                if (HandleRefreshForm != null)
                {
                    m_parent.BeginInvoke(HandleRefreshForm, new object[2]);
                }
                Close();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// Review handler: the only one of the three actions whose request carries the picture
        /// record and the picture data list.
        /// </summary>
        private void Review(InsuredApplyInfo oldinsured, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool isUpdate)
        {
            try
            {
                InsuredProblemProcessHandleRequestInfo requestinfo = new InsuredProblemProcessHandleRequestInfo()
                {
                    OldInsuredApplyInfo = oldinsured,
                    InsuredPictureInfo = pictureInfo,
                    PictureDataInfos = datas,
                    InsuredApplyInfo = insuredApplyInfo,
                    HistoryProcessInfo = historyProcess,
                    IsUpdate = isUpdate
                };
                string temp = JsonConvert.SerializeObject(requestinfo, Formatting.Indented,
                                                          new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                ResponseMessage<InsuredProblemProcessHandleResponse> response =
                    JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(
                        ServiceInvoker.Invoke<CRM.Service.ArbitrationOffice.Contract.IService.IInsuredProblemService, string>(
                            service => service.InsuredTrialHandle(temp), ModuleName.CRM));
                if (!new BaseCommon().HandleBusinessRetval(response, HideProgress))
                {
                    return;
                }
                CommonUI.ShowNoticeMessageBox("保存成功");
                InsuredApplyInfo = response.Source.InsuredApplyInfo;
                if (HandleRefreshForm != null)
                {
                    m_parent.BeginInvoke(HandleRefreshForm, new object[2]);
                }
                Close();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        #endregion 事件

        #region 公用方法

        /// <summary>
        /// 加载图片
        /// </summary>
        private void InitPicture()
        {

            // Only the first successful load does the assembly read; later forms reuse the cached
            // image.
            if (m_preImage == null)
            {
                try
                {
                    // Relative path, so the load depends on the process's current directory.
                    Assembly eggAssembly = Assembly.LoadFrom("CRM.Service.ArbitrationOffice.Contract.dll");
                    // The resource name comes from ImageConfiguration.LiabilitysPicture.
                    Stream stream =
                        eggAssembly.GetManifestResourceStream(ImageConfiguration.LiabilitysPicture);
                    // The stream is not disposed because an Image created from a stream needs that
                    // stream kept open for its lifetime.
                    m_preImage = Image.FromStream(stream);
                }
                catch (Exception e)
                {
                    // Any load or decode failure is only logged; the form still opens with a null
                    // preview.
                    Logger.Write("图片转换错误:" + e);
                }
            }
            // Runs on every construction, assigning null when no image could be loaded.
            PreviewImage = m_preImage;
        }

        /// <summary>
        /// 获取上次问题响应
        /// </summary>
        /// <param name="applyInfo">问题件申请</param>
        /// <returns>问题件申请响应信息</returns>
        private InsuredApplyResponseInfo GetProblemApplyResponseInfoFromService(InsuredApplyInfo applyInfo)
        {
            // A null request yields null without calling the service.
            if (applyInfo == null)
            {
                return null;
            }
            // Sends the apply info itself as the request body, not a wrapper object.
            var request = JsonConvert.SerializeObject(applyInfo, Formatting.Indented,
                                                      new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            ResponseMessage<InsuredApplyResponseInfo> respone =
                JsonConvert.DeserializeObject<ResponseMessage<InsuredApplyResponseInfo>>(
                    ServiceInvoker.Invoke<CRM.Service.ArbitrationOffice.Contract.IService.IInsuredProblemService,
                                         string>(service => service.FindInsuredProblemDetailInfo(request), ModuleName.CRM));
            // No callback is passed here, unlike the action handlers.
            if (!new BaseCommon().HandleBusinessRetval(respone, null))
            {
                // A business failure returns null, the same as a null input, so callers cannot
                // tell the two apart.
                return null;
            }
            return respone.Source;
        }

        #endregion 公用方法

    }
}
