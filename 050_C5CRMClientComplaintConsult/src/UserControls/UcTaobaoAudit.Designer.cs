namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcTaobaoAudit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblProcessStatus = new DevExpress.XtraEditors.LabelControl();
            this.labComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderOrWaybill = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblTaskID = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.txtTaskID = new DevExpress.XtraEditors.TextEdit();
            this.txtLastProcessTime = new DevExpress.XtraEditors.TextEdit();
            this.txtComplaintTime = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastProcessTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.lblProcessStatus);
            this.pnlStatus.Controls.Add(this.labComplaintType);
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(647, 29);
            this.pnlStatus.TabIndex = 282;
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProcessStatus.Location = new System.Drawing.Point(142, 7);
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessStatus.Size = new System.Drawing.Size(0, 14);
            this.lblProcessStatus.TabIndex = 280;
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labComplaintType.Location = new System.Drawing.Point(17, 7);
            this.labComplaintType.Name = "labComplaintType";
            this.labComplaintType.Size = new System.Drawing.Size(52, 14);
            this.labComplaintType.TabIndex = 279;
            this.labComplaintType.Text = "淘宝凭证";
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(412, 31);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(25, 20);
            this.btnLoadBill.TabIndex = 285;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "查";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(312, 31);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(100, 20);
            this.txtWaybillNo.TabIndex = 283;
            // 
            // lblOrderOrWaybill
            // 
            this.lblOrderOrWaybill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderOrWaybill.Location = new System.Drawing.Point(272, 34);
            this.lblOrderOrWaybill.Name = "lblOrderOrWaybill";
            this.lblOrderOrWaybill.Size = new System.Drawing.Size(36, 14);
            this.lblOrderOrWaybill.TabIndex = 284;
            this.lblOrderOrWaybill.Text = "运单号";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(14, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 287;
            this.labelControl1.Text = "淘宝小二";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(66, 31);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtCustomerName.TabIndex = 286;
            // 
            // lblTaskID
            // 
            this.lblTaskID.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTaskID.Location = new System.Drawing.Point(482, 34);
            this.lblTaskID.Name = "lblTaskID";
            this.lblTaskID.Size = new System.Drawing.Size(36, 14);
            this.lblTaskID.TabIndex = 290;
            this.lblTaskID.Text = "任务ID";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(14, 58);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 292;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(236, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 294;
            this.labelControl2.Text = "最后处理时间";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(66, 166);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(581, 20);
            this.txtRemark.TabIndex = 298;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(38, 169);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 300;
            this.labelControl3.Text = "备注";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblComplaint.Location = new System.Drawing.Point(14, 112);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 299;
            this.lblComplaint.Text = "受理内容";
            // 
            // txtComplaintContent
            // 
            this.txtComplaintContent.Location = new System.Drawing.Point(66, 81);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.txtComplaintContent.Size = new System.Drawing.Size(581, 82);
            this.txtComplaintContent.TabIndex = 297;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(66, 191);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(59, 27);
            this.btnEdit.TabIndex = 301;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // txtTaskID
            // 
            this.txtTaskID.Location = new System.Drawing.Point(522, 31);
            this.txtTaskID.Name = "txtTaskID";
            this.txtTaskID.Size = new System.Drawing.Size(125, 20);
            this.txtTaskID.TabIndex = 302;
            // 
            // txtLastProcessTime
            // 
            this.txtLastProcessTime.Location = new System.Drawing.Point(312, 55);
            this.txtLastProcessTime.Name = "txtLastProcessTime";
            this.txtLastProcessTime.Size = new System.Drawing.Size(125, 20);
            this.txtLastProcessTime.TabIndex = 303;
            // 
            // txtComplaintTime
            // 
            this.txtComplaintTime.Location = new System.Drawing.Point(66, 55);
            this.txtComplaintTime.Name = "txtComplaintTime";
            this.txtComplaintTime.Size = new System.Drawing.Size(125, 20);
            this.txtComplaintTime.TabIndex = 304;
            // 
            // UcTaobaoAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtComplaintTime);
            this.Controls.Add(this.txtLastProcessTime);
            this.Controls.Add(this.txtTaskID);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblComplaint);
            this.Controls.Add(this.txtComplaintContent);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lbComplaintTime);
            this.Controls.Add(this.lblTaskID);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnLoadBill);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblOrderOrWaybill);
            this.Controls.Add(this.pnlStatus);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcTaobaoAudit";
            this.Size = new System.Drawing.Size(657, 226);
            this.Load += new System.EventHandler(this.UcTaobaoAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastProcessTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public DevExpress.XtraEditors.PanelControl pnlStatus;
        protected DevExpress.XtraEditors.LabelControl lblProcessStatus;
        protected DevExpress.XtraEditors.LabelControl labComplaintType;
        protected DevExpress.XtraEditors.SimpleButton btnLoadBill;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNo;
        protected DevExpress.XtraEditors.LabelControl lblOrderOrWaybill;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.TextEdit txtCustomerName;
        protected DevExpress.XtraEditors.LabelControl lblTaskID;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.TextEdit txtRemark;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LabelControl lblComplaint;
        protected DevExpress.XtraEditors.MemoEdit txtComplaintContent;
        protected DevExpress.XtraEditors.SimpleButton btnEdit;
        protected DevExpress.XtraEditors.TextEdit txtTaskID;
        protected DevExpress.XtraEditors.TextEdit txtLastProcessTime;
        protected DevExpress.XtraEditors.TextEdit txtComplaintTime;
    }
}
