/*
 * Shows one insured-item application for station processing and sends the station's result to the
 * arbitration service. ShowEdit stores the application, asks the main frame to load this view
 * under the application's waybill number, and fills each child control with its part of the data.
 * When the form loads, it subscribes to two child events: a waybill click from the express panel,
 * which switches to the waybill tab and runs a query, and a save from the audit panel. Save posts
 * the request as JSON and, on success, keeps the returned application, raises HandleRefreshForm
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract;
using C5.Common;
using Newtonsoft.Json;
using InsuredApplyInfo = CRM.Service.ArbitrationOffice.Contract.InsuredApplyInfo;

namespace CRM.Client.ArbitrationOffice.UI
{
    [NORRAREL.Framework.Client.CoreManager.View("/Insured/FrmInsuredStationProcess")]
    public partial class FrmInsuredStationProcess : FrmBase
    {
        /// <summary>
        /// 被保价物品申请对象                 
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }
        private static Image m_preImage;

        /// <summary>
        /// 保存成功后，发生的事件
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;

        /// <summary>
        /// First open form, taken at construction; Save raises HandleRefreshForm through it so
        /// subscribers run on that form's UI thread.
        /// </summary>
        private Form m_parent;

        public FrmInsuredStationProcess()
        {
            InitializeComponent();
            m_parent = System.Windows.Forms.Application.OpenForms[0];
        }

        /// <summary>
        /// 编辑视图参数赋值
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="insuredPictureExpressInfos"></param>
        /// <param name="historyProcessInfos"></param>
        /// <param name="aohistoryProcessInfos"></param>
        public void ShowEdit(InsuredApplyInfo applyInfo, IList<InsuredPictureInfo> insuredPictureExpressInfos, IList<HistoryProcessInfo> historyProcessInfos, IList<HistoryProcessInfo> aohistoryProcessInfos
            , IList<HistoryReportInfo> historyReportInfos, IList<LiabilitysInfo> liabilitysInfos)
        {
            InsuredApplyInfo = applyInfo;
            var frmMainBase = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            // Invoke blocks until the main frame has loaded this view; the view is keyed by the
            // waybill number and the InsuredStationProcess function type.
            frmMainBase.Invoke(new Action(() =>
            {
                frmMainBase.LoadView(this, applyInfo.WaybillNo, (int)FunctionType.InsuredStationProcess);
            }));

            ucExpressInformation1.SetValues(applyInfo, insuredPictureExpressInfos);
            ucStationReport1.SetValues(historyReportInfos);
            //处理历史
            ucInsuredInformation1.SetValues(historyProcessInfos);
            ucArbitrationInformation2.SetValues(aohistoryProcessInfos);
            //赔付类型
            ucExpressInformation1.ucRewardPunishment1.SetValues(liabilitysInfos);
            //处理结果
            ucInsureAuditContent1.SetValue(applyInfo);
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor, so clicks and saves from the
        /// child controls reach this form only after it loads.
        /// </summary>
        private void FrmInsuredProcessApply_Load(object sender, EventArgs e)
        {
            ucExpressInformation1.DoClickEvent += SelectWaybillNo;
            ucInsureAuditContent1.DoHandleSave += Save;
        }

        /// <summary>
        /// 处理保存
        /// </summary>       
        private void Save(InsuredApplyInfo oldinsured, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool isUpdate)
        {
            try
            {
                // IsStationProcess is always true here, which marks the request as a station-side
                // process.
                InsuredProblemProcessHandleRequestInfo request = new InsuredProblemProcessHandleRequestInfo()
                {
                    OldInsuredApplyInfo = oldinsured,
                    InsuredApplyInfo = insuredApplyInfo,
                    InsuredPictureInfo = pictureInfo,
                    HistoryProcessInfo = historyProcess,
                    PictureDataInfos = datas,
                    IsStationProcess = true
                };
                // Null properties are left out of the JSON, and the service takes this string, not
                // the object.
                var temp = JsonConvert.SerializeObject(request, Formatting.Indented,
new JsonSerializerSettings
{
    NullValueHandling = NullValueHandling.Ignore
});
                var response = JsonConvert.DeserializeObject<ResponseMessage<InsuredProblemProcessHandleResponse>>(ServiceInvoker.Invoke<CRM.Service.ArbitrationOffice.Contract.IService.IInsuredProblemService, string>(
              x => x.InsuredProblemHandleExamine(temp), C5.Common.ModuleName.CRM));
                // When the response carries a business failure, the helper handles it with
                // HideProgress and returns false, so the form stays open without a success
                // message.
                if (!new BaseCommon().HandleBusinessRetval(response, HideProgress)) { return; }

                CommonUI.ShowNoticeMessageBox(Key.FrmProcessApply.Msg_SaveSuccess);
                InsuredApplyInfo = response.Source.InsuredApplyInfo;
                // BeginInvoke only queues the call, so the form closes before subscribers run;
                // both event arguments arrive as null.
                m_parent.BeginInvoke(HandleRefreshForm, new object[2]);
                this.Close();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 选中页签
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SelectWaybillNo(string waybillNo)
        {
            // The tab switches before the check, so an empty waybill number still shows the
            // waybill tab, just with the notice and no query.
            xtraTabControl2.SelectedTabPageIndex = xtraTabControl2.TabPages.IndexOf(xtraTabPage5);
            if (string.IsNullOrEmpty(waybillNo))
            {
                CommonUI.ShowNoticeMessageBox("该物品无运单号，请核实！");
                return;
            }
            try
            {
                // The finally block hides the progress indicator on both success and failure.
                ShowProgress("正在查询，请稍后......");
                var wayBillAllInfo = ucManyWaybillSelect1.WaybillBaseInfo(waybillNo);
                ucManyWaybillSelect1.BillBaseInfors(wayBillAllInfo, new string[] { waybillNo });
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }
    }
}
