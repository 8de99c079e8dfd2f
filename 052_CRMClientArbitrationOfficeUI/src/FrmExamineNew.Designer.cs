namespace CRM.Client.ArbitrationOffice
{
    partial class FrmExamineNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblApplyerStation = new DevExpress.XtraEditors.LabelControl();
            this.txtApplyerStation = new DevExpress.XtraEditors.TextEdit();
            this.lblApplyType = new DevExpress.XtraEditors.LabelControl();
            this.txtApplyType = new DevExpress.XtraEditors.TextEdit();
            this.lblRecordings = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditContent = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnPass = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotPass = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Location = new System.Drawing.Point(12, 15);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Text = "运单号：";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(90, 12);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(270, 20);
            // 
            // lblApplyerStation
            // 
            this.lblApplyerStation.Location = new System.Drawing.Point(12, 45);
            this.lblApplyerStation.Name = "lblApplyerStation";
            this.lblApplyerStation.Text = "上报网点：";
            // 
            // txtApplyerStation
            // 
            this.txtApplyerStation.Location = new System.Drawing.Point(90, 42);
            this.txtApplyerStation.Name = "txtApplyerStation";
            this.txtApplyerStation.Properties.ReadOnly = true;
            this.txtApplyerStation.Size = new System.Drawing.Size(270, 20);
            // 
            // lblApplyType
            // 
            this.lblApplyType.Location = new System.Drawing.Point(12, 75);
            this.lblApplyType.Name = "lblApplyType";
            this.lblApplyType.Text = "问题类型：";
            // 
            // txtApplyType
            // 
            this.txtApplyType.Location = new System.Drawing.Point(90, 72);
            this.txtApplyType.Name = "txtApplyType";
            this.txtApplyType.Properties.ReadOnly = true;
            this.txtApplyType.Size = new System.Drawing.Size(270, 20);
            // 
            // lblRecordings
            // 
            this.lblRecordings.Location = new System.Drawing.Point(12, 105);
            this.lblRecordings.Name = "lblRecordings";
            this.lblRecordings.Text = "上报录音：0 条";
            // 
            // lblAuditContent
            // 
            this.lblAuditContent.Location = new System.Drawing.Point(12, 135);
            this.lblAuditContent.Name = "lblAuditContent";
            this.lblAuditContent.Text = "审核意见：";
            // 
            // txtAuditContent
            // 
            this.txtAuditContent.Location = new System.Drawing.Point(90, 132);
            this.txtAuditContent.Name = "txtAuditContent";
            this.txtAuditContent.Size = new System.Drawing.Size(270, 85);
            // 
            // btnPass
            // 
            this.btnPass.Location = new System.Drawing.Point(190, 230);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(80, 23);
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            this.btnPass.Text = "审核通过";
            // 
            // btnNotPass
            // 
            this.btnNotPass.Location = new System.Drawing.Point(275, 230);
            this.btnNotPass.Name = "btnNotPass";
            this.btnNotPass.Size = new System.Drawing.Size(80, 23);
            this.btnNotPass.Click += new System.EventHandler(this.btnNotPass_Click);
            this.btnNotPass.Text = "审核不通过";
            // 
            // FrmExamineNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 270);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblApplyerStation);
            this.Controls.Add(this.txtApplyerStation);
            this.Controls.Add(this.lblApplyType);
            this.Controls.Add(this.txtApplyType);
            this.Controls.Add(this.lblRecordings);
            this.Controls.Add(this.lblAuditContent);
            this.Controls.Add(this.txtAuditContent);
            this.Controls.Add(this.btnPass);
            this.Controls.Add(this.btnNotPass);
            this.Name = "FrmExamineNew";
            this.Text = "审核";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblApplyerStation;
        private DevExpress.XtraEditors.TextEdit txtApplyerStation;
        private DevExpress.XtraEditors.LabelControl lblApplyType;
        private DevExpress.XtraEditors.TextEdit txtApplyType;
        private DevExpress.XtraEditors.LabelControl lblRecordings;
        private DevExpress.XtraEditors.LabelControl lblAuditContent;
        private DevExpress.XtraEditors.MemoEdit txtAuditContent;
        private DevExpress.XtraEditors.SimpleButton btnPass;
        private DevExpress.XtraEditors.SimpleButton btnNotPass;
    }
}
