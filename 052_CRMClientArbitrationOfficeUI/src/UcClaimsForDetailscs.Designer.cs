namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcClaimsForDetailscs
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
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.txtClaimResults = new DevExpress.XtraEditors.MemoEdit();
            this.txtClaimTime = new DevExpress.XtraEditors.TextEdit();
            this.txtSettlementObject = new DevExpress.XtraEditors.TextEdit();
            this.txtClaimTel = new DevExpress.XtraEditors.TextEdit();
            this.txtReportPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtClaimAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtReportTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlementObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.Controls.Add(this.txtClaimResults);
            this.panelControl14.Controls.Add(this.txtClaimTime);
            this.panelControl14.Controls.Add(this.txtSettlementObject);
            this.panelControl14.Controls.Add(this.txtClaimTel);
            this.panelControl14.Controls.Add(this.txtReportPerson);
            this.panelControl14.Controls.Add(this.txtClaimAmount);
            this.panelControl14.Controls.Add(this.txtReportTime);
            this.panelControl14.Controls.Add(this.labelControl8);
            this.panelControl14.Controls.Add(this.labelControl7);
            this.panelControl14.Controls.Add(this.labelControl6);
            this.panelControl14.Controls.Add(this.labelControl5);
            this.panelControl14.Controls.Add(this.labelControl4);
            this.panelControl14.Controls.Add(this.labelControl3);
            this.panelControl14.Controls.Add(this.labelControl1);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl14.Location = new System.Drawing.Point(0, 0);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(502, 190);
            this.panelControl14.TabIndex = 279;
            // 
            // txtClaimResults
            // 
            this.txtClaimResults.EditValue = "";
            this.txtClaimResults.Location = new System.Drawing.Point(80, 96);
            this.txtClaimResults.Name = "txtClaimResults";
            this.txtClaimResults.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtClaimResults.Properties.Appearance.Options.UseBackColor = true;
            this.txtClaimResults.Properties.ReadOnly = true;
            this.txtClaimResults.Size = new System.Drawing.Size(396, 85);
            this.txtClaimResults.TabIndex = 317;
            // 
            // txtClaimTime
            // 
            this.txtClaimTime.Location = new System.Drawing.Point(356, 12);
            this.txtClaimTime.Name = "txtClaimTime";
            this.txtClaimTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtClaimTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtClaimTime.Properties.ReadOnly = true;
            this.txtClaimTime.Size = new System.Drawing.Size(120, 20);
            this.txtClaimTime.TabIndex = 13;
            // 
            // txtSettlementObject
            // 
            this.txtSettlementObject.Location = new System.Drawing.Point(356, 40);
            this.txtSettlementObject.Name = "txtSettlementObject";
            this.txtSettlementObject.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSettlementObject.Properties.Appearance.Options.UseBackColor = true;
            this.txtSettlementObject.Properties.ReadOnly = true;
            this.txtSettlementObject.Size = new System.Drawing.Size(120, 20);
            this.txtSettlementObject.TabIndex = 12;
            // 
            // txtClaimTel
            // 
            this.txtClaimTel.Location = new System.Drawing.Point(356, 68);
            this.txtClaimTel.Name = "txtClaimTel";
            this.txtClaimTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtClaimTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtClaimTel.Properties.ReadOnly = true;
            this.txtClaimTel.Size = new System.Drawing.Size(120, 20);
            this.txtClaimTel.TabIndex = 11;
            // 
            // txtReportPerson
            // 
            this.txtReportPerson.Location = new System.Drawing.Point(79, 40);
            this.txtReportPerson.Name = "txtReportPerson";
            this.txtReportPerson.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReportPerson.Properties.Appearance.Options.UseBackColor = true;
            this.txtReportPerson.Properties.ReadOnly = true;
            this.txtReportPerson.Size = new System.Drawing.Size(120, 20);
            this.txtReportPerson.TabIndex = 10;
            // 
            // txtClaimAmount
            // 
            this.txtClaimAmount.Location = new System.Drawing.Point(79, 68);
            this.txtClaimAmount.Name = "txtClaimAmount";
            this.txtClaimAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtClaimAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtClaimAmount.Properties.ReadOnly = true;
            this.txtClaimAmount.Size = new System.Drawing.Size(120, 20);
            this.txtClaimAmount.TabIndex = 9;
            // 
            // txtReportTime
            // 
            this.txtReportTime.Location = new System.Drawing.Point(79, 12);
            this.txtReportTime.Name = "txtReportTime";
            this.txtReportTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReportTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtReportTime.Properties.ReadOnly = true;
            this.txtReportTime.Size = new System.Drawing.Size(120, 20);
            this.txtReportTime.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(42, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "上报人";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(30, 71);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "理赔金额";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(30, 99);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "理赔结果";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(307, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "理赔时间";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(307, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "理赔对象";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(283, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "理赔对象电话";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "上报时间";
            // 
            // UcClaimsForDetailscs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl14);
            this.Name = "UcClaimsForDetailscs";
            this.Size = new System.Drawing.Size(502, 190);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.panelControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlementObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl14;
        public DevExpress.XtraEditors.MemoEdit txtClaimResults;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtClaimTime;
        public DevExpress.XtraEditors.TextEdit txtSettlementObject;
        public DevExpress.XtraEditors.TextEdit txtClaimTel;
        public DevExpress.XtraEditors.TextEdit txtReportPerson;
        public DevExpress.XtraEditors.TextEdit txtClaimAmount;
        public DevExpress.XtraEditors.TextEdit txtReportTime;
    }
}
