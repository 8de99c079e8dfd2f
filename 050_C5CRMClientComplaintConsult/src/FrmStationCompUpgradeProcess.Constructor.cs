/*
 * Holds the form's shared state: the record and station list filled by the background loaders, the
 * HTML fragments they produce, and the counter that shows when all four loaders have finished.
 * FrmUpgradeProcessClosing lets the opener refresh its list when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 站部投诉处理流程：构造和窗体状态
    /// </summary>
    public partial class FrmStationCompUpgradeProcess
    {
        /// <summary>
        /// 处理窗体关闭时通知列表刷新
        /// </summary>
        public event Action FrmUpgradeProcessClosing;

        /// <summary>
        /// Full record from the service. It is null until GetComplaintById finishes, and most
        /// handlers check it before acting.
        /// </summary>
        private ComplaintProblemInfo _ComplaintProblemInfo;
        private ComplaintProccessBiz complaintProccessBiz = new ComplaintProccessBiz();
        private IList<ComplaintProblemInfo> OtherComplaintProblemInfoList;
        private IList<ComplaintStationAssistCommon> RelatedStationsCommonList;
        /// <summary>
        /// Stays null when the station load succeeds; otherwise it holds the failure text.
        /// </summary>
        private string LoadStationErrorMessage = null;
        private string complaintStationReplayHtml = "";
        private string complaintLocalNoteHtml = "";
        private string otherInfoHtml;
        private bool isBlacklist;
        private Stopwatch stopwatchTest = new Stopwatch();

        /// <summary>
        /// 已完成的后台加载数，为 4 时显示数据
        /// </summary>
        private int i = 0;

        public FrmStationCompUpgradeProcess()
        {
            InitializeComponent();
            // 页面脚本通过 window.external 调用本窗体的公共成员
            this.webReplyList.ObjectForScripting = this;
            this.webOtherInfo.ObjectForScripting = this;
        }
    }
}
