namespace CRM.Client.ArbitrationOffice.UI.UserControls.Insured
{
    partial class UcInsureAuditDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblExamineUser = new DevExpress.XtraEditors.LabelControl();
            this.txtExamineUser = new DevExpress.XtraEditors.TextEdit();
            this.lblExamineStation = new DevExpress.XtraEditors.LabelControl();
            this.txtExamineStation = new DevExpress.XtraEditors.TextEdit();
            this.lblExamineTime = new DevExpress.XtraEditors.LabelControl();
            this.txtExamineTime = new DevExpress.XtraEditors.TextEdit();
            this.lblArbitrageResult = new DevExpress.XtraEditors.LabelControl();
            this.txtArbitrageResult = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // lblExamineUser
            // 
            this.lblExamineUser.Location = new System.Drawing.Point(12, 18);
            this.lblExamineUser.Name = "lblExamineUser";
            this.lblExamineUser.Text = "审核人：";
            // 
            // txtExamineUser
            // 
            this.txtExamineUser.Location = new System.Drawing.Point(90, 15);
            this.txtExamineUser.Name = "txtExamineUser";
            this.txtExamineUser.Properties.ReadOnly = true;
            this.txtExamineUser.Size = new System.Drawing.Size(380, 20);
            this.txtExamineUser.TabIndex = 0;
            // 
            // lblExamineStation
            // 
            this.lblExamineStation.Location = new System.Drawing.Point(12, 50);
            this.lblExamineStation.Name = "lblExamineStation";
            this.lblExamineStation.Text = "审核网点：";
            // 
            // txtExamineStation
            // 
            this.txtExamineStation.Location = new System.Drawing.Point(90, 47);
            this.txtExamineStation.Name = "txtExamineStation";
            this.txtExamineStation.Properties.ReadOnly = true;
            this.txtExamineStation.Size = new System.Drawing.Size(380, 20);
            this.txtExamineStation.TabIndex = 1;
            // 
            // lblExamineTime
            // 
            this.lblExamineTime.Location = new System.Drawing.Point(12, 82);
            this.lblExamineTime.Name = "lblExamineTime";
            this.lblExamineTime.Text = "审核时间：";
            // 
            // txtExamineTime
            // 
            this.txtExamineTime.Location = new System.Drawing.Point(90, 79);
            this.txtExamineTime.Name = "txtExamineTime";
            this.txtExamineTime.Properties.ReadOnly = true;
            this.txtExamineTime.Size = new System.Drawing.Size(380, 20);
            this.txtExamineTime.TabIndex = 2;
            // 
            // lblArbitrageResult
            // 
            this.lblArbitrageResult.Location = new System.Drawing.Point(12, 114);
            this.lblArbitrageResult.Name = "lblArbitrageResult";
            this.lblArbitrageResult.Text = "审核结果：";
            // 
            // txtArbitrageResult
            // 
            this.txtArbitrageResult.Location = new System.Drawing.Point(90, 111);
            this.txtArbitrageResult.Name = "txtArbitrageResult";
            this.txtArbitrageResult.Properties.ReadOnly = true;
            this.txtArbitrageResult.Size = new System.Drawing.Size(380, 100);
            this.txtArbitrageResult.TabIndex = 3;
            // 
            // UcInsureAuditDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblExamineUser);
            this.Controls.Add(this.txtExamineUser);
            this.Controls.Add(this.lblExamineStation);
            this.Controls.Add(this.txtExamineStation);
            this.Controls.Add(this.lblExamineTime);
            this.Controls.Add(this.txtExamineTime);
            this.Controls.Add(this.lblArbitrageResult);
            this.Controls.Add(this.txtArbitrageResult);
            this.Name = "UcInsureAuditDetail";
            this.Size = new System.Drawing.Size(495, 269);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblExamineUser;
        private DevExpress.XtraEditors.TextEdit txtExamineUser;
        private DevExpress.XtraEditors.LabelControl lblExamineStation;
        private DevExpress.XtraEditors.TextEdit txtExamineStation;
        private DevExpress.XtraEditors.LabelControl lblExamineTime;
        private DevExpress.XtraEditors.TextEdit txtExamineTime;
        private DevExpress.XtraEditors.LabelControl lblArbitrageResult;
        private DevExpress.XtraEditors.MemoEdit txtArbitrageResult;
    }
}
