/*
 * Shows one insured problem application for station handling and saves the handling result.
 * ShowEdit stores the application, asks the main frame to load this view under its waybill number,
 * fetches the problem-apply records by id over HTTP and fills each tab's control with the lists
 * passed in. On load, Save is subscribed to the audit-content control's save event, so every save
 * starts from the data that control hands back. Save posts a JSON request through the service
 * invoker; on success it keeps the returned application, raises HandleRefreshForm on the parent
 * form's thread and closes. SelectWaybillNo switches to the waybill-flow tab and queries that
 * control while a progress indicator is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;
using CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.CAUI.UserControls.Retrievalwarehousing;
using CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew;
using CRM.Service.ArbitrationOffice.Contract.IService;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using CRM.Service.ArbitrationOffice.Contract.Criterion;
using C5.CRM.Client.InformationSearch.UserControls;
using C5.CRM.Service.Contract.Model;
using CRM.Service.ArbitrationOffice.Params;
using C5.Mdm.Client.Service.MdmBaseDataService;
using C5.Mdm.Service.Contract.BaseData.Mdm;
using C5.CRM.Client.Common;
using NORRAREL.SecurityCenter.Core;
using InsuredApplyInfo = CRM.Service.ArbitrationOffice.Contract.InsuredApplyInfo;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    [NORRAREL.Framework.Client.CoreManager.View("/Insured/FrmInsuredStationProcess")]
    public partial class FrmInsuredStationProcessNewVension :FrmBase
    {
        /// <summary>
        /// Being static, this value is shared by every instance of the form.
        /// </summary>
        private static System.Drawing.Image m_preImage = null; // 预览图片

        /// <summary>
        /// Save uses this form to queue HandleRefreshForm, so the event runs on that form's UI
        /// thread.
        /// </summary>
        private Form m_parent;


        /// <summary>
        /// Read once per instance; GetProblemApplyInfoById appends its endpoint path directly, with
        /// no separator added.
        /// </summary>
        private string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

        /// <summary>
        /// 申请相关信息[申请单号]
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }

        /// <summary>
        /// Raised asynchronously after a successful save, with sender and arguments both null.
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;
        public FrmInsuredStationProcessNewVension()
        {
            InitializeComponent();
            // Takes the first entry in the application's open-forms list, so at least one form
            // must already be open or the index throws.
            m_parent = System.Windows.Forms.Application.OpenForms[0];
        }

        public void ShowEdit(InsuredApplyInfo applyInfo, IList<InsuredPictureInfo> insuredPictureExpressInfos,
            IList<HistoryProcessInfo> historyProcessInfos, IList<HistoryProcessInfo> aohistoryProcessInfos, IList<HistoryReportInfo> historyReportInfos, IList<LiabilitysInfo> liabilitysInfos)
        {
            InsuredApplyInfo = applyInfo;
            var frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            // Invoke runs LoadView on the main frame's thread and blocks until it returns, so the
            // child controls are filled only afterwards.
            frm.Invoke(new Action(() => { frm.LoadView(this, applyInfo.WaybillNo, 4); }));
            // Can be null when the request fails or reports a non-"0" status, and that null is
            // passed straight to SetValue.
            IList<A_ProblemApply> strUcStationReport = GetProblemApplyInfoById(applyInfo.Id);
            ucArbitrationOfficeSearchInfo1.SetValue(strUcStationReport, insuredPictureExpressInfos);
            ucStationReport2.SetValues(historyReportInfos);
            ucInsuredInformation2.SetValues(historyProcessInfos);
            ucArbitrationInformation1.SetValues(aohistoryProcessInfos);
            ucInsureAuditContent2.SetValue(applyInfo);
        }

        #region 加载时间
        /// <summary>
        /// 加载时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInsuredProcessApply_Load(object sender, EventArgs e)
        {
            // Save runs only when the audit-content control raises this event, and only after the
            // form has loaded.
            ucInsureAuditContent2.DoHandleSave +=
                new Action<InsuredApplyInfo, InsuredApplyInfo, InsuredPictureInfo, HistoryProcessInfo, List<PictureInfo>, bool>(
                    Save);
        }

        

        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="insuredApplyInfo"></param>
        /// <param name="pictureInfo"></param>
        /// <param name="historyProcess"></param>
        private void Save(InsuredApplyInfo oldinsured, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool isUpdate)
        {
            try
            {
                var criterion = new InsuredProblemProcessHandleRequestInfo
                {
                    OldInsuredApplyInfo = oldinsured,
                    InsuredApplyInfo = insuredApplyInfo,
                    InsuredPictureInfo = pictureInfo,
                    HistoryProcessInfo = historyProcess,
                    PictureDataInfos = datas,
                    IsStationProcess = true
                };
                // Null properties are left out of the JSON, so the service sees them as absent
                // rather than as null.
                var temp = JsonConvert.SerializeObject(criterion, Formatting.Indented,
                    new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                var service = ServiceInvoker.Invoke<IInsuredProblemService, string>(
                    x => x.InsuredProblemHandleExamine(temp), ModuleName.CRM);
                var result =
                    JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(service);
                // When the business check fails, the method returns here: no notice, no refresh
                // and the form stays open.
                if (new BaseCommon().HandleBusinessRetval(result, HideProgress) == false) return;
                CommonUI.ShowNoticeMessageBox("处理内容保存成功");
                // Replaces the application given to ShowEdit with the copy returned by the
                // service.
                InsuredApplyInfo = result.Source.InsuredApplyInfo;
                // The two-element array supplies null sender and arguments; BeginInvoke queues the
                // call, so Close runs without waiting for the handlers.
                m_parent.BeginInvoke(HandleRefreshForm, new object[2]);
                Close();
            }
            catch (Exception ex)
            {
                // A failure in serializing, calling or parsing is reported here and the form stays
                // open.
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        IList<A_ProblemApply> GetProblemApplyInfoById(string id)
        {
            try
            {
                IList<A_ProblemApply> value=new List<A_ProblemApply>();
                string requestUriString = strUrl + "arbitrageConsult/searChvaluationById";
                A_ProblemApplyCriterion arbitratBasicInfo = new A_ProblemApplyCriterion();
                arbitratBasicInfo.Id = id;
                var resp = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(requestUriString, arbitratBasicInfo);

                // Only status "0" counts as success; a null response or any other status gives
                // null, not an empty list.
                if (resp == null || (resp !=null && resp.status != "0"))
                {
                    return null;
                }
                if (resp != null)
                {
                    value = resp.Data.items;
                }
                return value;
            }
            catch (Exception ex)
            {
                // An exception is shown to the user and then treated like a failed request by
                // returning null.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        private void SelectWaybillNo(string waybillNo)
        {
            // The tab switches before the number is checked, so an empty number still leaves the
            // waybill-flow tab selected.
            xtraTabControl2.SelectedTabPageIndex = xtraTabControl2.TabPages.IndexOf(xtraTabPage5);
            if (string.IsNullOrEmpty(waybillNo))
            {
                CommonUI.ShowNoticeMessageBox("运单号不能为空！");
                return;
            }
            try
            {
                base.ShowProgress("查询中，请稍后……");
                // The base info fetched here is passed on with the single number wrapped in a
                // one-element array.
                var result = ucManyWaybillSelect1.WaybillBaseInfo(waybillNo);  // 运单基本信息
                ucManyWaybillSelect1.BillBaseInfors(result, new[] { waybillNo });
              

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                
            }
            finally
            {
                // Runs whether or not the query throws, so the progress indicator is always
                // hidden.
                base.HideProgress();
            }
        }
    }
}
