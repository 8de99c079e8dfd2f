/*
 * A WinForms dialog applies one appeal decision, agree or reject, to a batch of complaint duty
 * records handed in by the caller. Submitting asks for confirmation and checks the process text.
 * It then stamps each record's ComplaintDuty with the current user, station and time and sends the
 * records to the penalty service one at a time, stopping at the first message the service returns.
 * A lookup of canned phrases fills the process text box. Every close of the form raises
 * FrmBatchAuditProcessClosing.
 */
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 审核申诉
    /// </summary>
    public class FrmBatchAuditProcess : FrmBase
    {
        /// <summary>
        /// Container released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 选中行的实体类集合
        /// </summary>
        IList<ComplaintProblemDutyInfo> dutyInfoList { get; set; }

        /// <summary>
        /// With this constructor dutyInfoList stays null, so AuditAppeal validates the text and
        /// then returns without calling the service or closing.
        /// </summary>
        public FrmBatchAuditProcess()
        {
            InitializeComponent();
        }

        public FrmBatchAuditProcess(IList<ComplaintProblemDutyInfo> list)
        {
            InitializeComponent();
            // The caller's list is kept by reference, so the StateId and process fields
            // AuditAppeal writes are visible to the caller afterwards.
            this.dutyInfoList = list;
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            // 90 is the value of the "同意申诉" radio item, and any other value, such as 30, gets the
            // reject wording.
            if (ConvertToQuestionMark.ConvertEditValueToInt(this.rgAppealProcessAction) == 90)
                str = "同意申诉";
            else
                str = "驳回申诉";
            DialogResult dialogResult = CommonUI.ShowMessageBox("是否确认" + str + "？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.Cancel)
                return;
            // Only Cancel aborts, and every other result of the box goes on to the audit.
            this.AuditAppeal();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Focuses the failing control, selects its text when it is a text editor so the user can
        /// retype, then shows the error.
        /// </summary>
        private void SetError(Control control, string error)
        {
            control.Focus();
            if (control is AutoCompleteTextBox || control is DevExpress.XtraEditors.TextEdit)
            {
                (control as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
            CommonUI.ShowErrorMessageBox(error);
        }

        /// <summary>
        /// 审核申诉
        /// </summary>
        public void AuditAppeal()
        {
            try
            {
                string errorText = string.Empty;
                // The trimmed text is checked with a limit of 700, but the untrimmed text is what
                // is sent at the service call.
                if (!ValidationHelper.ValidateString(this.txtProcessContent.Text.Trim(), 700, ref errorText))
                {
                    SetError(this.txtProcessContent, errorText);
                    return;
                }
                if (dutyInfoList != null && dutyInfoList.Count > 0)
                {
                    string content = string.Empty;
                    foreach (var item in dutyInfoList)
                    {
                        // Head-station users store the radio value as the state as it is. Other
                        // stations turn an agree (90) into 100, while a reject keeps its value,
                        // for example 30.
                        if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                            item.ComplaintDuty.StateId = ConvertToQuestionMark.ConvertEditValueToInt(this.rgAppealProcessAction);
                        else
                        {
                            if (ConvertToQuestionMark.ConvertEditValueToInt(this.rgAppealProcessAction) == 90)
                            {
                                item.ComplaintDuty.StateId = 100;
                            }
                            else
                            {
                                item.ComplaintDuty.StateId = ConvertToQuestionMark.ConvertEditValueToInt(this.rgAppealProcessAction);
                            }
                        }
                        // Each record is stamped with the same station, time source and user
                        // before being sent.
                        item.ComplaintDuty.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                        item.ComplaintDuty.ProcessTime = CoreTime.SystemTime;
                        item.ComplaintDuty.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                        item.ComplaintDuty.ProcessUserName = AuthManager.AuthUserInfo.Name;
                        // Each item is sent with its own call, so a batch of 5 makes 5 calls. An
                        // empty string back means success, and any other text is a message for the
                        // user.
                        content = ServiceInvoker.Invoke<IPenaltyService, string>(obj => obj.ProcessDutyBatchAppeal(item.ComplaintDuty, this.txtProcessContent.Text), ModuleName.CRM);
                        if (!string.IsNullOrEmpty(content))
                        {
                            // Items sent before this one stay processed, the form stays open and
                            // DialogResult is left unchanged.
                            CommonUI.ShowMessageBox(content);
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(content))
                    {
                        // The message is the selected radio item's description plus "成功", for
                        // example "同意申诉成功".
                        CommonUI.ShowMessageBox(this.rgAppealProcessAction.Properties.Items[this.rgAppealProcessAction.SelectedIndex].Description + "成功");
                        this.DialogResult = DialogResult.OK;
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation or from any service call end up here, and records
                // already sent are not rolled back.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Raised on every close, whether by cancel, a successful submit or the window's close
        /// button. It carries no arguments.
        /// </summary>
        public event Action FrmBatchAuditProcessClosing;

        private void OnFrmBatchAuditProcessClosing()
        {
            // Guards against having no subscribers.
            if (FrmBatchAuditProcessClosing != null)
            {
                FrmBatchAuditProcessClosing();
            }
        }

        private void FrmBatchAuditProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.OnFrmBatchAuditProcessClosing();
        }

        /// <summary>
        /// 初始化常用语
        /// </summary>
        private void InitOftenLanguage()
        {
            // The lookup shows only the ShortName column and returns the full OftenLanguageName
            // text as its EditValue.
            this.cbbOftenLanguage.Properties.Columns.Clear();
            var col1 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            col1.FieldName = "ShortName";
            col1.Caption = "常用语类型";
            this.cbbOftenLanguage.Properties.Columns.Add(col1);
            this.cbbOftenLanguage.Properties.DisplayMember = "ShortName";
            this.cbbOftenLanguage.Properties.ValueMember = "OftenLanguageName";

            // Six fixed phrases are built in memory, and each pairs a short label with the full
            // text.
            DataTable dataTable1 = new DataTable();
            dataTable1.Columns.Add(new DataColumn("ShortName", typeof(string)));
            dataTable1.Columns.Add(new DataColumn("OftenLanguageName", typeof(string)));
            DataRow dataRow = dataTable1.NewRow();
            dataRow["ShortName"] = "首次满意且未造成二次减免考核";
            dataRow["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。请贵司做好投诉主动预防，加强业务人员末端投递规范。";
            dataTable1.Rows.Add(dataRow);
            DataRow dataRow1 = dataTable1.NewRow();
            dataRow1["ShortName"] = "首次回访不满意减免考核";
            dataRow1["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单回访虽客户不满意，但经核实为客户或商家问题，故减免贵司本次考核。后续商家问题应正确引导客户及主动通知商家处理，避免造成二次投诉。";
            dataTable1.Rows.Add(dataRow1);
            DataRow dataRow2 = dataTable1.NewRow();
            dataRow2["ShortName"] = "首次回访不满意考核成立";
            dataRow2["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单回访客户不满意，本次考核成立。请贵司提升工单一次解决率，确保客户满意，避免二次投诉。";
            dataTable1.Rows.Add(dataRow2);
            DataRow dataRow3 = dataTable1.NewRow();
            dataRow3["ShortName"] = "二次商家问题减免考核";
            dataRow3["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单虽已造成二次投诉，但经核实为商家问题，故减免贵司本次考核。后续商家问题应正确引导客户及主动通知商家处理，避免造成二次投诉。";
            dataTable1.Rows.Add(dataRow3);
            DataRow dataRow4 = dataTable1.NewRow();
            dataRow4["ShortName"] = "二次考核成立";
            dataRow4["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单已造成二次投诉，本次考核成立，请贵司提升工单一次解决率，确保客户满意，避免二次投诉。";
            dataTable1.Rows.Add(dataRow4);
            DataRow dataRow5 = dataTable1.NewRow();
            dataRow5["ShortName"] = "回访客户不满意且二次考核成立";
            dataRow5["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单回访客户不满意且已造成二次申诉，本次考核成立。请贵司提升工单一次解决率，确保客户满意，避免二次投诉。";
            dataTable1.Rows.Add(dataRow5);
            this.cbbOftenLanguage.Properties.DataSource = dataTable1;
            // Selecting the first row changes EditValue, which through
            // cbbOftenLanguage_EditValueChanged pre-fills the process text with the first phrase.
            this.cbbOftenLanguage.ItemIndex = 0;
        }

        private void FrmBatchAuditProcess_Load(object sender, EventArgs e)
        {
            // Skips building the data table when the form is hosted in the designer.
            if (!DesignMode)
            {
                InitOftenLanguage();
            }
        }

        /// <summary>
        /// 选择常用语触发自动赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbOftenLanguage_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a phrase replaces whatever the user has typed. A null EditValue leaves the
            // box empty.
            this.txtProcessContent.Text = string.Empty;
            this.txtProcessContent.Text += this.cbbOftenLanguage.EditValue == null ? string.Empty : this.cbbOftenLanguage.EditValue.ToString();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container before the base form disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The radio group defaults to 90 and offers only the values 30 and 90, which are the only
        /// action values the audit code receives from it.
        /// </summary>
        private void InitializeComponent()
        {
			this.rgAppealProcessAction = new DevExpress.XtraEditors.RadioGroup();
			this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
			this.txtProcessContent = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.cbbOftenLanguage = new DevExpress.XtraEditors.LookUpEdit();
			this.lblOftenLanguage = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.rgAppealProcessAction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProcessContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbOftenLanguage.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// rgAppealProcessAction
			// 
			this.rgAppealProcessAction.EditValue = ((object)(90));
			this.rgAppealProcessAction.EnterMoveNextControl = true;
			this.rgAppealProcessAction.Location = new System.Drawing.Point(61, 21);
			this.rgAppealProcessAction.Name = "rgAppealProcessAction";
			this.rgAppealProcessAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(30)), "驳回申诉"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(90)), "同意申诉")});
			this.rgAppealProcessAction.Size = new System.Drawing.Size(218, 28);
			this.rgAppealProcessAction.TabIndex = 1;
			// 
			// btnSubmit
			// 
			this.btnSubmit.Location = new System.Drawing.Point(61, 148);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(87, 27);
			this.btnSubmit.TabIndex = 73;
			this.btnSubmit.Text = "提交";
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			// 
			// txtProcessContent
			// 
			this.txtProcessContent.EditValue = "";
			this.txtProcessContent.EnterMoveNextControl = true;
			this.txtProcessContent.Location = new System.Drawing.Point(61, 82);
			this.txtProcessContent.Name = "txtProcessContent";
			this.txtProcessContent.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtProcessContent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.txtProcessContent.Properties.Appearance.Options.UseBackColor = true;
			this.txtProcessContent.Properties.Appearance.Options.UseForeColor = true;
			this.txtProcessContent.Size = new System.Drawing.Size(218, 60);
			this.txtProcessContent.TabIndex = 72;
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl6.Location = new System.Drawing.Point(9, 106);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(48, 14);
			this.labelControl6.TabIndex = 74;
			this.labelControl6.Text = "受理内容";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(190, 148);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 27);
			this.btnCancel.TabIndex = 75;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// cbbOftenLanguage
			// 
			this.cbbOftenLanguage.Location = new System.Drawing.Point(61, 56);
			this.cbbOftenLanguage.Name = "cbbOftenLanguage";
			this.cbbOftenLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbOftenLanguage.Properties.NullText = "";
			this.cbbOftenLanguage.Size = new System.Drawing.Size(218, 20);
			this.cbbOftenLanguage.TabIndex = 76;
			this.cbbOftenLanguage.EditValueChanged += new System.EventHandler(this.cbbOftenLanguage_EditValueChanged);
			// 
			// lblOftenLanguage
			// 
			this.lblOftenLanguage.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblOftenLanguage.Location = new System.Drawing.Point(21, 59);
			this.lblOftenLanguage.Name = "lblOftenLanguage";
			this.lblOftenLanguage.Size = new System.Drawing.Size(36, 14);
			this.lblOftenLanguage.TabIndex = 77;
			this.lblOftenLanguage.Text = "常用语";
			// 
			// FrmBatchAuditProcess
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(296, 181);
			this.Controls.Add(this.lblOftenLanguage);
			this.Controls.Add(this.cbbOftenLanguage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.txtProcessContent);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.rgAppealProcessAction);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmBatchAuditProcess";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "审核申诉";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBatchAuditProcess_FormClosing);
			this.Load += new System.EventHandler(this.FrmBatchAuditProcess_Load);
			((System.ComponentModel.ISupportInitialize)(this.rgAppealProcessAction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProcessContent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbOftenLanguage.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        /// <summary>
        /// Controls created in InitializeComponent. The radio group and memo supply the action and
        /// text that AuditAppeal reads.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgAppealProcessAction;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.MemoEdit txtProcessContent;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LookUpEdit cbbOftenLanguage;
        private DevExpress.XtraEditors.LabelControl lblOftenLanguage;
    }
}
