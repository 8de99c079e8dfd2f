/*
 * Shows one problem report as read-only multi-line text and lets the user hand its sending station
 * to the host as the responsible station. InitProblemReportInfo stores the report in m_ReportInfo
 * and fills the memo, or clears everything when given null. The button's click handler later reads
 * that same field, so the button is enabled exactly while a report is shown. The host subscribes
 * to DoStationCopyClickEvent to receive the station code and name.
 */
using System;
using System.Text;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.WrongExpress.UserControls
{
    /// <summary>
    /// 问题件上报信息：显示上报内容，可把发件网点复制为责任网点
    /// </summary>
    public class UcReportInfo : UcBaseControl
    {
        /// <summary>
        /// The report last shown. It is null whenever nothing is displayed, which keeps the copy
        /// button inert.
        /// </summary>
        private ProblemReportInfo m_ReportInfo;

        /// <summary>
        /// 复制网点事件：网点编码、网点名称
        /// </summary>
        public event Action<string, string> DoStationCopyClickEvent;

        public UcReportInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示上报信息
        /// </summary>
        public void InitProblemReportInfo(ProblemReportInfo reportInfo, string stateName)
        {
            m_ReportInfo = reportInfo;
            if (reportInfo == null)
            {
                ClearData();
                return;
            }
            StringBuilder text = new StringBuilder();
            text.AppendLine("运单号：" + reportInfo.WaybillNo + "    状态：" + stateName);
            text.AppendLine("上报网点：" + reportInfo.ReportStationName + "    上报人：" + reportInfo.ReportUserName + "    上报时间：" + reportInfo.ReportDate);
            text.AppendLine("发件网点：" + reportInfo.SendStationName + "（" + reportInfo.SendStationCode + "）");
            text.AppendLine("目的网点：" + reportInfo.PurposeStationName + "（" + reportInfo.PurposeStationCode + "）");
            text.AppendLine("问题说明：" + reportInfo.Remark);
            memoInfo.Text = text.ToString();
            // The button is enabled only on this path, and ClearData disables it again.
            btnStationCopy.Enabled = true;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearData()
        {
            m_ReportInfo = null;
            memoInfo.Text = string.Empty;
            btnStationCopy.Enabled = false;
        }

        private void btnStationCopy_Click(object sender, EventArgs e)
        {
            // Fires only when a report is shown and a subscriber exists; the code is passed first,
            // then the name.
            if (m_ReportInfo != null && DoStationCopyClickEvent != null)
                DoStationCopyClickEvent(m_ReportInfo.SendStationCode, m_ReportInfo.SendStationName);
        }

        private void InitializeComponent()
        {
            this.memoInfo = new DevExpress.XtraEditors.MemoEdit();
            this.btnStationCopy = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.memoInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoInfo.Name = "memoInfo";
            this.memoInfo.ReadOnly = true;
            this.btnStationCopy.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnStationCopy.Enabled = false;
            this.btnStationCopy.Name = "btnStationCopy";
            this.btnStationCopy.Text = "发件网点设为责任网点";
            this.btnStationCopy.Click += new System.EventHandler(this.btnStationCopy_Click);
            this.Controls.Add(this.memoInfo);
            this.Controls.Add(this.btnStationCopy);
            this.Name = "UcReportInfo";
            this.Size = new System.Drawing.Size(600, 160);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit memoInfo;
        private DevExpress.XtraEditors.SimpleButton btnStationCopy;
    }
}
