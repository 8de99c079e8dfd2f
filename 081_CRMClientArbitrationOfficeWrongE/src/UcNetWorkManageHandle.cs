/*
 * Lets a station handle a reported problem item. InitProblemReportInfo loads the item and its
 * current liability station and center into the fields, and the host sets the button state through
 * ControlVisible. The confirm or permanent-reject button then builds a new ProblemReportInfo from
 * the fields and the logged-in user. It raises HandleConfirm or HandlePermanentReject with both
 * the original item and that result. The loaded item in m_ReportInfo is the only shared state, and
 * after ClearProblemReportInfo both action buttons do nothing.
 */
using System;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// 网点处理：填写责任网点（及责任中转）、处理说明，确认或永久拒绝问题件
    /// </summary>
    public class UcNetWorkManageHandle : UcBaseControl
    {
        /// <summary>
        /// Item currently being handled. It is null before InitProblemReportInfo and after
        /// ClearProblemReportInfo, and both action handlers check it before calling HandleInfo.
        /// </summary>
        private ProblemReportInfo m_ReportInfo;

        /// <summary>
        /// 确认处理：原上报信息、处理结果
        /// </summary>
        public event Action<ProblemReportInfo, ProblemReportInfo, object, EventArgs> HandleConfirm;
        /// <summary>
        /// 永久拒绝：原上报信息、处理结果
        /// </summary>
        public event Action<ProblemReportInfo, ProblemReportInfo, object, EventArgs> HandlePermanentReject;
        /// <summary>
        /// 退出
        /// </summary>
        public event EventHandler HandleExit;

        public UcNetWorkManageHandle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入要处理的问题件
        /// </summary>
        public void InitProblemReportInfo(ProblemReportInfo reportInfo)
        {
            // reportInfo must not be null, since its fields are read right after it is stored.
            m_ReportInfo = reportInfo;
            // The fields are pre-filled with the item's existing liability values, so confirming
            // without edits sends them back unchanged; the remark always starts empty.
            txtDutyStationCode.Text = reportInfo.LiabilityStationCode;
            txtDutyStationName.Text = reportInfo.LiabilityStationName;
            txtCenterCode.Text = reportInfo.LiabilityCenterCode;
            txtCenterName.Text = reportInfo.LiabilityCenterName;
            txtRemark.Text = string.Empty;
        }

        /// <summary>
        /// 清空处理信息
        /// </summary>
        public void ClearProblemReportInfo()
        {
            m_ReportInfo = null;
            txtDutyStationCode.Text = txtDutyStationName.Text = string.Empty;
            txtCenterCode.Text = txtCenterName.Text = string.Empty;
            txtRemark.Text = string.Empty;
        }

        /// <summary>
        /// 没有问题件时（isEmpty）按钮不可用；否则可用，确认按钮显示处理方式
        /// </summary>
        public void ControlVisible(bool isEmpty, string caption = null)
        {
            // All three buttons share one enabled state. The caption replaces the confirm text
            // only when it is non-empty, so ControlVisible(false) after ControlVisible(false, "X")
            // still shows "X".
            btnConfirm.Enabled = btnPermanentReject.Enabled = btnExit.Enabled = !isEmpty;
            if (!string.IsNullOrEmpty(caption))
                btnConfirm.Text = caption;
        }

        /// <summary>
        /// 设置责任网点
        /// </summary>
        public void SetDutyStation(string stationCode, string stationName)
        {
            txtDutyStationCode.Text = stationCode;
            txtDutyStationName.Text = stationName;
        }

        /// <summary>
        /// Builds the result for the host. It keeps Id and WaybillNo from the loaded item, encodes
        /// isReject as "1" or "0", takes the trimmed field text, and stamps the current time and
        /// user. With no logged-in user, the four process fields are null.
        /// </summary>
        private ProblemReportInfo HandleInfo(bool isReject)
        {
            AuthUserInfo user = AuthManager.AuthUserInfo;
            return new ProblemReportInfo
            {
                Id = m_ReportInfo.Id,
                WaybillNo = m_ReportInfo.WaybillNo,
                IsReject = isReject ? "1" : "0",
                LiabilityStationCode = txtDutyStationCode.Text.Trim(),
                LiabilityStationName = txtDutyStationName.Text.Trim(),
                LiabilityCenterCode = txtCenterCode.Enabled ? txtCenterCode.Text.Trim() : null,
                LiabilityCenterName = txtCenterName.Enabled ? txtCenterName.Text.Trim() : null,
                RejectReason = txtRemark.Text.Trim(),
                ProcessDate = DateTime.Now,
                ProcessUserCode = user == null ? null : user.LoginName,
                ProcessUserName = user == null ? null : user.UserName,
                ProcessStationCode = user == null ? null : user.StationCode,
                ProcessStationName = user == null ? null : user.StationName
            };
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (m_ReportInfo == null)
                return;
            // Confirm needs a liability station code; whitespace-only input counts as empty
            // because of the trim.
            if (string.IsNullOrEmpty(txtDutyStationCode.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请输入责任网点");
                return;
            }
            if (HandleConfirm != null)
                HandleConfirm(m_ReportInfo, HandleInfo(false), sender, e);
        }

        private void btnPermanentReject_Click(object sender, EventArgs e)
        {
            // Permanent reject skips the station-code check, so it can be raised with blank
            // fields.
            if (m_ReportInfo != null && HandlePermanentReject != null)
                HandlePermanentReject(m_ReportInfo, HandleInfo(true), sender, e);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exit is raised even when no item is loaded.
            if (HandleExit != null)
                HandleExit(sender, e);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDutyStationCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDutyStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtCenterCode = new DevExpress.XtraEditors.TextEdit();
            this.txtCenterName = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnPermanentReject = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.lalDutyStationCode = new LayoutControlItem(this.layoutControl1, this.txtDutyStationCode) { Text = "责任网点编码" };
            this.lalDutyStationName = new LayoutControlItem(this.layoutControl1, this.txtDutyStationName) { Text = "责任网点名称" };
            this.lalLiabilysCenter = new LayoutControlItem(this.layoutControl1, this.txtCenterCode) { Text = "责任中转编码" };
            this.lalCenterName = new LayoutControlItem(this.layoutControl1, this.txtCenterName) { Text = "责任中转名称" };
            this.lalRemark = new LayoutControlItem(this.layoutControl1, this.txtRemark) { Text = "处理说明" };
            this.lalConfirm = new LayoutControlItem(this.layoutControl1, this.btnConfirm) { TextVisible = false };
            this.lalPermanentReject = new LayoutControlItem(this.layoutControl1, this.btnPermanentReject) { TextVisible = false };
            this.lalExit = new LayoutControlItem(this.layoutControl1, this.btnExit) { TextVisible = false };
            this.txtCenterCode.Enabled = false;
            this.txtCenterName.Enabled = false;
            this.btnConfirm.Text = "网点处理";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            this.btnPermanentReject.Text = "永久拒绝";
            this.btnPermanentReject.Click += new System.EventHandler(this.btnPermanentReject_Click);
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcNetWorkManageHandle";
            this.Size = new System.Drawing.Size(600, 260);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtDutyStationCode;
        private DevExpress.XtraEditors.TextEdit txtDutyStationName;
        public DevExpress.XtraEditors.TextEdit txtCenterCode;
        public DevExpress.XtraEditors.TextEdit txtCenterName;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnPermanentReject;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private LayoutControlItem lalDutyStationCode;
        private LayoutControlItem lalDutyStationName;
        public LayoutControlItem lalLiabilysCenter;
        private LayoutControlItem lalCenterName;
        private LayoutControlItem lalRemark;
        private LayoutControlItem lalConfirm;
        private LayoutControlItem lalPermanentReject;
        private LayoutControlItem lalExit;
    }
}
