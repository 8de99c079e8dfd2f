/*
 * Collects a new problem report (waybill number, problem type and description) and passes it to
 * the host through OnSubmit, stamped with the current time and the logged-in user. The submit
 * handler does not call Validate, so input reaches OnSubmit unchecked unless the host calls
 * Validate itself. ClearControlData resets the three inputs.
 */
using System;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// 问题件上报：录入运单号、问题类型和说明，提交交给宿主
    /// </summary>
    public class UcProblemApply : UcBaseControl
    {
        /// <summary>
        /// 提交事件：上报信息
        /// </summary>
        public event Action<ProblemReportInfo, object, EventArgs> OnSubmit;

        public UcProblemApply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 校验录入，错误时给出提示
        /// </summary>
        public bool Validate(ref string errorTip)
        {
            // Checks stop at the first failure and write its message into errorTip, in this order:
            // empty waybill, then a waybill BarcodeHelper rejects as a waybill barcode, then empty
            // description. The problem type is never checked, and errorTip is left unchanged when
            // true is returned.
            string waybillNo = txtWaybillNo.Text.Trim();
            if (string.IsNullOrEmpty(waybillNo))
            {
                errorTip = "请输入运单号";
                return false;
            }
            if (!BarcodeHelper.Vaildate(waybillNo, BarCodeType.Waybill))
            {
                errorTip = "请输入有效的单号";
                return false;
            }
            if (string.IsNullOrEmpty(txtRemark.Text.Trim()))
            {
                errorTip = "请输入问题说明";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 清空录入
        /// </summary>
        public void ClearControlData()
        {
            txtWaybillNo.Text = string.Empty;
            txtTypeCode.Text = string.Empty;
            txtRemark.Text = string.Empty;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            AuthUserInfo user = AuthManager.AuthUserInfo;
            // With no logged-in user the four reporter fields are null; the type code is sent
            // trimmed and may be empty.
            ProblemReportInfo info = new ProblemReportInfo
            {
                WaybillNo = txtWaybillNo.Text.Trim(),
                TypeCode = txtTypeCode.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
                ReportDate = DateTime.Now,
                ReportUserCode = user == null ? null : user.LoginName,
                ReportUserName = user == null ? null : user.UserName,
                ReportStationCode = user == null ? null : user.StationCode,
                ReportStationName = user == null ? null : user.StationName
            };
            if (OnSubmit != null)
                OnSubmit(info, sender, e);
        }

        private void InitializeComponent()
        {
            this.labelWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.txtTypeCode = new DevExpress.XtraEditors.TextEdit();
            this.labelRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelWaybillNo.Location = new System.Drawing.Point(12, 15);
            this.labelWaybillNo.Name = "labelWaybillNo";
            this.labelWaybillNo.Text = "运单号：";
            this.txtWaybillNo.Location = new System.Drawing.Point(80, 12);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(180, 20);
            this.labelTypeCode.Location = new System.Drawing.Point(280, 15);
            this.labelTypeCode.Name = "labelTypeCode";
            this.labelTypeCode.Text = "问题类型：";
            this.txtTypeCode.Location = new System.Drawing.Point(350, 12);
            this.txtTypeCode.Name = "txtTypeCode";
            this.txtTypeCode.Size = new System.Drawing.Size(180, 20);
            this.labelRemark.Location = new System.Drawing.Point(12, 45);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Text = "问题说明：";
            this.txtRemark.Location = new System.Drawing.Point(80, 42);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(450, 80);
            this.btnSubmit.Location = new System.Drawing.Point(455, 130);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.Controls.Add(this.labelWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.labelTypeCode);
            this.Controls.Add(this.txtTypeCode);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSubmit);
            this.Name = "UcProblemApply";
            this.Size = new System.Drawing.Size(560, 170);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelTypeCode;
        private DevExpress.XtraEditors.TextEdit txtTypeCode;
        private DevExpress.XtraEditors.LabelControl labelRemark;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
    }
}
