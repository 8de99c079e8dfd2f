/*
 * Shows one insured application in a set of child controls. ShowEdit stores the application, has
 * the main form load this form as a view keyed by its waybill number, then gives each child
 * control its own data set. The child controls exist only after InitializeComponent runs in the
 * constructor, so ShowEdit must be called after construction.
 */
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    
    /// <summary>
    /// 总部修改赔偿清单
    /// </summary>
    [View("/Insured/FrmInsuredDetailHeadStation")]
    public partial class FrmInsuredDetailHeadStation : FrmBase
    {
        /// <summary>
        /// 查询信息
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }

        /// <summary>
        /// 刷新窗体事件
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;

        private Form m_parent;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmInsuredDetailHeadStation()
        {
            this.InitializeComponent();
            // Application.OpenForms[0] throws if no form is open yet.
            this.m_parent = System.Windows.Forms.Application.OpenForms[0];
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        /// <param name="applyInfo">受理信息</param>
        /// <param name="insuredPictureExpressInfos">寄件图</param>
        /// <param name="insuredPictureProcessInfos">处理图</param>
        /// <param name="historyProcessInfos">内部流转记录</param>
        /// <param name="aohistoryProcessInfos">复审流转记录</param>
        /// <param name="historyReportInfos">站点处理记录</param>
        /// <param name="liabilitysInfos">定责记录</param>
        public void ShowEdit(InsuredApplyInfo applyInfo, IList<InsuredPictureInfo> insuredPictureExpressInfos, IList<InsuredPictureInfo> insuredPictureProcessInfos,
            IList<HistoryProcessInfo> historyProcessInfos, IList<HistoryProcessInfo> aohistoryProcessInfos, IList<HistoryReportInfo> historyReportInfos,
            IList<LiabilitysInfo> liabilitysInfos)
        {
            // applyInfo is read at once for its WaybillNo, so a null application throws before any
            // control is filled.
            InsuredApplyInfo = applyInfo;
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            // Invoke runs LoadView on the main form's UI thread and waits for it to return, so the
            // view is loaded before its controls receive data.
            frmMainBase.Invoke(new Action(() => frmMainBase.LoadView(this, applyInfo.WaybillNo, 4)));
            this.ucExpressInformation1.SetValues(applyInfo, insuredPictureExpressInfos);
            this.ucStationReport1.SetValues(historyReportInfos);//站点处理记录
            this.ucInsuredInformation1.SetValues(historyProcessInfos);//内部流转记录
            this.ucArbitrationInformation2.SetValues(aohistoryProcessInfos);//复审流转记录
            // The liability records go to a control nested inside the express information control,
            // not to a tab of this form.
            this.ucExpressInformation1.ucRewardPunishment1.SetValues(liabilitysInfos);//奖惩金额
            this.ucInsureDetailAuditContent1.SetValue(applyInfo, insuredPictureProcessInfos);
            this.ucInsureAuditDetail1.SetValue(applyInfo);

        }
    }
}
