/*
 * A modal dialog that collects an appeal. The user ticks one or more of four type boxes and edits
 * a memo. On save, the form checks the input, turns the ticked boxes into pipe-separated codes in
 * DeclareState and puts the trimmed text in AppealContent, then closes with OK. Ticking a box
 * appends a prompt phrase to the memo, and unticking any box empties it. Cancel closes the dialog
 * without touching either output property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using System.Data.Common;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;

namespace C5.CRM.Client.ComplaintConsult {
    public class FrmStationReportAppeal : NORRAREL.Framework.Client.CoreManager.FrmBase {
        protected DevExpress.XtraEditors.LabelControl lblAppealProcess;
        protected DevExpress.XtraEditors.CheckEdit chkUpdateWorkOrder;
        protected DevExpress.XtraEditors.CheckEdit chkDeleteDuty;
        protected DevExpress.XtraEditors.CheckEdit chkAddDuty;
        private DevExpress.XtraEditors.MemoEdit txtAppealContent;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSure;
        /// <summary>
        /// Set only by btnSure_Click. Starting from null with the delete and update boxes ticked,
        /// it ends as "10|30".
        /// </summary>
        public string DeclareState { get; set; }
        public string AppealContent { get; set; }
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.CheckEdit chkCancelNotice;

        private System.ComponentModel.IContainer components = null;

        public FrmStationReportAppeal() {
            InitializeComponent();
        }

        private void FrmStationReportAppeal_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: at least one type box ticked,
        /// non-empty trimmed text, then no more than 300 trimmed characters. The outputs are
        /// written only when all three pass.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e) {
            if (!this.chkDeleteDuty.Checked && !this.chkAddDuty.Checked && !this.chkUpdateWorkOrder.Checked && !this.chkCancelNotice.Checked) {
                CommonUI.ShowNoticeMessageBox("申诉类型不能为空！");
            }
            else if (this.txtAppealContent.Text.Trim() == string.Empty) {
                CommonUI.ShowNoticeMessageBox("申诉内容不能为空！");
            }
            else if (this.txtAppealContent.Text.Trim().Length > 300) {
                CommonUI.ShowNoticeMessageBox("申诉内容不能超过300个字符！");
            }
            else {
                // Codes are appended in the fixed order 10, 20, 30, 40, whatever order the boxes
                // were ticked in, and each one gets a leading pipe.
                if (this.chkDeleteDuty.Checked) {
                    this.DeclareState = this.DeclareState + "|" + "10";
                }

                if (this.chkAddDuty.Checked) {
                    this.DeclareState = this.DeclareState + "|" + "20";
                }

                if (this.chkUpdateWorkOrder.Checked) {
                    this.DeclareState = this.DeclareState + "|" + "30";
                }

                if (this.chkCancelNotice.Checked) {
                    this.DeclareState = this.DeclareState + "|" + "40";
                }

                // Drops the first character, the leading pipe. Trace from a null DeclareState with
                // the delete and update boxes ticked: null + "|" + "10" gives "|10", then
                // "|10|30", and this line yields "10|30".
                this.DeclareState = DeclareState.Substring(1, DeclareState.Length - 1);
                this.AppealContent = this.txtAppealContent.Text.Trim();
                // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ticking appends a space and a fixed prompt to whatever the memo already holds. Unticking
        /// clears the whole memo, including prompts and text added for the other boxes. The other
        /// three checkbox handlers follow the same pattern with their own prompts.
        /// </summary>
        private void chkDeleteDuty_CheckedChanged(object sender, EventArgs e) {
            if (chkDeleteDuty.Checked) {
                this.txtAppealContent.Text = this.txtAppealContent.Text + " " + "我要删除责任网点，网点名称：";
            }
            else {
                this.txtAppealContent.Text = string.Empty;
            }
        }

        private void chkAddDuty_CheckedChanged(object sender, EventArgs e) {
            if (chkAddDuty.Checked) {
                this.txtAppealContent.Text = this.txtAppealContent.Text + " " + "我要新增责任网点，网点名称：";
            }
            else {
                this.txtAppealContent.Text = string.Empty;
            }
        }

        private void chkUpdateWorkOrder_CheckedChanged(object sender, EventArgs e) {
            if (chkUpdateWorkOrder.Checked) {
                this.txtAppealContent.Text = this.txtAppealContent.Text + " " + "我要修改工单：";
            }
            else {
                this.txtAppealContent.Text = string.Empty;
            }
        }

        private void chkCancelNotice_CheckedChanged(object sender, EventArgs e) {
            if (chkCancelNotice.Checked) {
                this.txtAppealContent.Text = this.txtAppealContent.Text + " " + "我要取消升级提醒：";
            }
            else {
                this.txtAppealContent.Text = string.Empty;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblAppealProcess = new DevExpress.XtraEditors.LabelControl();
            this.chkUpdateWorkOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeleteDuty = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddDuty = new DevExpress.XtraEditors.CheckEdit();
            this.txtAppealContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSure = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkCancelNotice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateWorkOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppealContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelNotice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAppealProcess
            // 
            this.lblAppealProcess.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblAppealProcess.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAppealProcess.Location = new System.Drawing.Point(150, 12);
            this.lblAppealProcess.Name = "lblAppealProcess";
            this.lblAppealProcess.Size = new System.Drawing.Size(90, 17);
            this.lblAppealProcess.TabIndex = 438;
            this.lblAppealProcess.Text = "问题申报处理";
            // 
            // chkUpdateWorkOrder
            // 
            this.chkUpdateWorkOrder.Location = new System.Drawing.Point(48, 82);
            this.chkUpdateWorkOrder.Name = "chkUpdateWorkOrder";
            this.chkUpdateWorkOrder.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkUpdateWorkOrder.Properties.Appearance.Options.UseForeColor = true;
            this.chkUpdateWorkOrder.Properties.Caption = "修改工单";
            this.chkUpdateWorkOrder.Size = new System.Drawing.Size(74, 19);
            this.chkUpdateWorkOrder.TabIndex = 439;
            this.chkUpdateWorkOrder.TabStop = false;
            this.chkUpdateWorkOrder.CheckedChanged += new System.EventHandler(this.chkUpdateWorkOrder_CheckedChanged);
            // 
            // chkDeleteDuty
            // 
            this.chkDeleteDuty.Location = new System.Drawing.Point(48, 58);
            this.chkDeleteDuty.Name = "chkDeleteDuty";
            this.chkDeleteDuty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkDeleteDuty.Properties.Appearance.Options.UseForeColor = true;
            this.chkDeleteDuty.Properties.Caption = "删除责任";
            this.chkDeleteDuty.Size = new System.Drawing.Size(75, 19);
            this.chkDeleteDuty.TabIndex = 440;
            this.chkDeleteDuty.TabStop = false;
            this.chkDeleteDuty.CheckedChanged += new System.EventHandler(this.chkDeleteDuty_CheckedChanged);
            // 
            // chkAddDuty
            // 
            this.chkAddDuty.Location = new System.Drawing.Point(208, 58);
            this.chkAddDuty.Name = "chkAddDuty";
            this.chkAddDuty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAddDuty.Properties.Appearance.Options.UseForeColor = true;
            this.chkAddDuty.Properties.Caption = "新增责任";
            this.chkAddDuty.Size = new System.Drawing.Size(71, 19);
            this.chkAddDuty.TabIndex = 441;
            this.chkAddDuty.TabStop = false;
            this.chkAddDuty.CheckedChanged += new System.EventHandler(this.chkAddDuty_CheckedChanged);
            // 
            // txtAppealContent
            // 
            this.txtAppealContent.Location = new System.Drawing.Point(36, 113);
            this.txtAppealContent.Name = "txtAppealContent";
            this.txtAppealContent.Size = new System.Drawing.Size(317, 134);
            this.txtAppealContent.TabIndex = 444;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(207, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 443;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(71, 258);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 442;
            this.btnSure.Text = "保存";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(114, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(156, 14);
            this.labelControl1.TabIndex = 445;
            this.labelControl1.Text = "注：只有一次问题申报机会";
            // 
            // chkCancelNotice
            // 
            this.chkCancelNotice.Location = new System.Drawing.Point(208, 82);
            this.chkCancelNotice.Name = "chkCancelNotice";
            this.chkCancelNotice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkCancelNotice.Properties.Appearance.Options.UseForeColor = true;
            this.chkCancelNotice.Properties.Caption = "取消升级提醒";
            this.chkCancelNotice.Size = new System.Drawing.Size(98, 19);
            this.chkCancelNotice.TabIndex = 446;
            this.chkCancelNotice.TabStop = false;
            this.chkCancelNotice.CheckedChanged += new System.EventHandler(this.chkCancelNotice_CheckedChanged);
            // 
            // FrmStationReportAppeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 293);
            this.Controls.Add(this.chkCancelNotice);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtAppealContent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.chkAddDuty);
            this.Controls.Add(this.chkDeleteDuty);
            this.Controls.Add(this.chkUpdateWorkOrder);
            this.Controls.Add(this.lblAppealProcess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStationReportAppeal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "问题申报处理";
            this.Load += new System.EventHandler(this.FrmStationReportAppeal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateWorkOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppealContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelNotice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
