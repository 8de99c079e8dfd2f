namespace C5.CRM.Client.MalfunctionRepair
{
    partial class UcMalfunctionInfo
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
            this.txtAfterMarketTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsAftermarket = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescSumpplement = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtFaultPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtProblemDesc = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtRepairUserPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRepairUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFaultOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.txtFaultOrgName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSatisfaction = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtEvaluationContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditionInfo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfterMarketTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAftermarket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescSumpplement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisfaction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvaluationContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionInfo.Properties)).BeginInit();
            this.SuspendLayout();

            this.txtAfterMarketTime.Location = new System.Drawing.Point(575, 111);
            this.txtAfterMarketTime.Name = "txtAfterMarketTime";
            this.txtAfterMarketTime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtAfterMarketTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtAfterMarketTime.Properties.ReadOnly = true;
            this.txtAfterMarketTime.Size = new System.Drawing.Size(125, 20);
            this.txtAfterMarketTime.TabIndex = 109;

            this.labelControl5.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl5.Location = new System.Drawing.Point(500, 114);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 108;

            this.chkIsAftermarket.Location = new System.Drawing.Point(488, 85);
            this.chkIsAftermarket.Name = "chkIsAftermarket";
            this.chkIsAftermarket.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkIsAftermarket.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chkIsAftermarket.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsAftermarket.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsAftermarket.Properties.ReadOnly = true;
            this.chkIsAftermarket.Size = new System.Drawing.Size(102, 19);
            this.chkIsAftermarket.TabIndex = 107;

            this.txtDescSumpplement.Location = new System.Drawing.Point(80, 102);
            this.txtDescSumpplement.Name = "txtDescSumpplement";
            this.txtDescSumpplement.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtDescSumpplement.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescSumpplement.Properties.ReadOnly = true;
            this.txtDescSumpplement.Size = new System.Drawing.Size(389, 48);
            this.txtDescSumpplement.TabIndex = 106;

            this.labelControl8.Location = new System.Drawing.Point(29, 123);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 105;

            this.txtFaultPhone.Location = new System.Drawing.Point(575, 55);
            this.txtFaultPhone.Name = "txtFaultPhone";
            this.txtFaultPhone.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtFaultPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtFaultPhone.Properties.ReadOnly = true;
            this.txtFaultPhone.Size = new System.Drawing.Size(125, 20);
            this.txtFaultPhone.TabIndex = 104;

            this.labelControl4.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl4.Location = new System.Drawing.Point(524, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 103;

            this.txtProblemDesc.Location = new System.Drawing.Point(80, 52);
            this.txtProblemDesc.Name = "txtProblemDesc";
            this.txtProblemDesc.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtProblemDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtProblemDesc.Properties.ReadOnly = true;
            this.txtProblemDesc.Size = new System.Drawing.Size(389, 48);
            this.txtProblemDesc.TabIndex = 102;

            this.labelControl7.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl7.Location = new System.Drawing.Point(26, 72);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 101;

            this.txtRepairUserPhone.Location = new System.Drawing.Point(575, 29);
            this.txtRepairUserPhone.Name = "txtRepairUserPhone";
            this.txtRepairUserPhone.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtRepairUserPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtRepairUserPhone.Properties.ReadOnly = true;
            this.txtRepairUserPhone.Size = new System.Drawing.Size(125, 20);
            this.txtRepairUserPhone.TabIndex = 100;

            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl1.Location = new System.Drawing.Point(488, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 99;

            this.txtRepairUserName.Location = new System.Drawing.Point(344, 29);
            this.txtRepairUserName.Name = "txtRepairUserName";
            this.txtRepairUserName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtRepairUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtRepairUserName.Properties.ReadOnly = true;
            this.txtRepairUserName.Size = new System.Drawing.Size(125, 20);
            this.txtRepairUserName.TabIndex = 98;

            this.labelControl3.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl3.Location = new System.Drawing.Point(305, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 97;

            this.txtFaultOrgCode.Location = new System.Drawing.Point(80, 29);
            this.txtFaultOrgCode.Name = "txtFaultOrgCode";
            this.txtFaultOrgCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtFaultOrgCode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFaultOrgCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtFaultOrgCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtFaultOrgCode.Properties.ReadOnly = true;
            this.txtFaultOrgCode.Size = new System.Drawing.Size(50, 20);
            this.txtFaultOrgCode.TabIndex = 96;

            this.txtFaultOrgName.Location = new System.Drawing.Point(130, 29);
            this.txtFaultOrgName.Name = "txtFaultOrgName";
            this.txtFaultOrgName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtFaultOrgName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFaultOrgName.Properties.Appearance.Options.UseBackColor = true;
            this.txtFaultOrgName.Properties.Appearance.Options.UseForeColor = true;
            this.txtFaultOrgName.Properties.ReadOnly = true;
            this.txtFaultOrgName.Size = new System.Drawing.Size(148, 20);
            this.txtFaultOrgName.TabIndex = 95;

            this.labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl2.Location = new System.Drawing.Point(29, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 94;

            this.txtSatisfaction.Location = new System.Drawing.Point(777, 29);
            this.txtSatisfaction.Name = "txtSatisfaction";
            this.txtSatisfaction.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtSatisfaction.Properties.Appearance.Options.UseBackColor = true;
            this.txtSatisfaction.Properties.ReadOnly = true;
            this.txtSatisfaction.Size = new System.Drawing.Size(228, 20);
            this.txtSatisfaction.TabIndex = 113;

            this.labelControl6.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl6.Location = new System.Drawing.Point(738, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 112;

            this.txtEvaluationContent.Location = new System.Drawing.Point(777, 55);
            this.txtEvaluationContent.Name = "txtEvaluationContent";
            this.txtEvaluationContent.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtEvaluationContent.Properties.Appearance.Options.UseBackColor = true;
            this.txtEvaluationContent.Properties.ReadOnly = true;
            this.txtEvaluationContent.Size = new System.Drawing.Size(228, 82);
            this.txtEvaluationContent.TabIndex = 111;

            this.labelControl9.Location = new System.Drawing.Point(726, 58);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 110;

            this.labelControl10.Appearance.Font = new System.Drawing.Font(this.Font.FontFamily, 9.5F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl10.Location = new System.Drawing.Point(6, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 16);
            this.labelControl10.TabIndex = 114;

            this.labelControl11.Appearance.Font = new System.Drawing.Font(this.Font.FontFamily, 9.5F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl11.Location = new System.Drawing.Point(711, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(75, 16);
            this.labelControl11.TabIndex = 115;

            this.txtAdditionInfo.Location = new System.Drawing.Point(80, 156);
            this.txtAdditionInfo.Name = "txtAdditionInfo";
            this.txtAdditionInfo.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtAdditionInfo.Properties.Appearance.Options.UseBackColor = true;
            this.txtAdditionInfo.Properties.ReadOnly = true;
            this.txtAdditionInfo.Size = new System.Drawing.Size(389, 48);
            this.txtAdditionInfo.TabIndex = 116;

            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(29, 175);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 117;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtAdditionInfo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtSatisfaction);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtEvaluationContent);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtAfterMarketTime);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.chkIsAftermarket);
            this.Controls.Add(this.txtDescSumpplement);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtFaultPhone);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtProblemDesc);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtRepairUserPhone);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtRepairUserName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtFaultOrgCode);
            this.Controls.Add(this.txtFaultOrgName);
            this.Controls.Add(this.labelControl2);
            this.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcMalfunctionInfo";
            this.Size = new System.Drawing.Size(1012, 215);
            this.Load += new System.EventHandler(this.UcMalfunctionInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAfterMarketTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAftermarket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescSumpplement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisfaction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvaluationContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionInfo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtAfterMarketTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkIsAftermarket;
        private DevExpress.XtraEditors.MemoEdit txtDescSumpplement;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtFaultPhone;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txtProblemDesc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtRepairUserPhone;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRepairUserName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFaultOrgCode;
        private DevExpress.XtraEditors.TextEdit txtFaultOrgName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSatisfaction;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit txtEvaluationContent;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txtAdditionInfo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
