namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcExceptionDamageInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 状态
        /// </summary>
        public C5.CRM.Common.ExceptionDamageStatus ExceptionDamageStatus;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblCreateTime = new DevExpress.XtraEditors.LabelControl();
            this.lblProcessStatus = new DevExpress.XtraEditors.LabelControl();
            this.labComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtCollectionTime = new DevExpress.XtraEditors.TextEdit();
            this.lblCollectionTime = new DevExpress.XtraEditors.LabelControl();
            this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblSendStationCode = new DevExpress.XtraEditors.LabelControl();
            this.txtExceptionReason = new DevExpress.XtraEditors.MemoEdit();
            this.lblExceptionReason = new DevExpress.XtraEditors.LabelControl();
            this.txtExplanationContent = new DevExpress.XtraEditors.MemoEdit();
            this.lblExplanationContent = new DevExpress.XtraEditors.LabelControl();
            this.txtProcessContent = new DevExpress.XtraEditors.MemoEdit();
            this.lblProcessContent = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExceptionReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplanationContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.lblCreateTime);
            this.pnlStatus.Controls.Add(this.lblProcessStatus);
            this.pnlStatus.Controls.Add(this.labComplaintType);
            this.pnlStatus.Location = new System.Drawing.Point(6, 10);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(583, 40);
            this.pnlStatus.TabIndex = 347;
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCreateTime.Location = new System.Drawing.Point(191, 9);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(74, 14);
            this.lblCreateTime.TabIndex = 281;
            this.lblCreateTime.Text = "允许自己改";
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProcessStatus.Location = new System.Drawing.Point(103, 9);
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessStatus.Size = new System.Drawing.Size(39, 14);
            this.lblProcessStatus.TabIndex = 280;
            this.lblProcessStatus.Text = "允许改";
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labComplaintType.Location = new System.Drawing.Point(13, 9);
            this.labComplaintType.Name = "labComplaintType";
            this.labComplaintType.Size = new System.Drawing.Size(65, 14);
            this.labComplaintType.TabIndex = 279;
            this.labComplaintType.Text = "允许改";
            // 
            // txtCustomerTel
            // 
            this.languageProvider1.SetLanguage(this.txtCustomerTel, "前端语言资源");
            this.txtCustomerTel.Location = new System.Drawing.Point(261, 55);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerTel.TabIndex = 351;
            // 
            // txtCustomerName
            // 
            this.languageProvider1.SetLanguage(this.txtCustomerName, "前端语言资源");
            this.txtCustomerName.Location = new System.Drawing.Point(60, 55);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerName.TabIndex = 350;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerName.Location = new System.Drawing.Point(8, 58);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerName.TabIndex = 349;
            this.lblCustomerName.Text = "寄件人：";
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerTel.Location = new System.Drawing.Point(209, 58);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerTel.TabIndex = 348;
            this.lblCustomerTel.Text = "寄件人：";
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblWaybillNo.Location = new System.Drawing.Point(20, 86);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWaybillNo.TabIndex = 352;
            this.lblWaybillNo.Text = "运单号";
            // 
            // txtCollectionTime
            // 
            this.languageProvider1.SetLanguage(this.txtCollectionTime, "前端语言资源");
            this.txtCollectionTime.Location = new System.Drawing.Point(261, 83);
            this.txtCollectionTime.Name = "txtCollectionTime";
            this.txtCollectionTime.Size = new System.Drawing.Size(120, 20);
            this.txtCollectionTime.TabIndex = 356;
            // 
            // lblCollectionTime
            // 
            this.lblCollectionTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCollectionTime.Location = new System.Drawing.Point(209, 86);
            this.lblCollectionTime.Name = "lblCollectionTime";
            this.lblCollectionTime.Size = new System.Drawing.Size(48, 14);
            this.lblCollectionTime.TabIndex = 355;
            this.lblCollectionTime.Text = "揽收时间";
            // 
            // autotxtSendStation
            // 
            this.autotxtSendStation.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autotxtSendStation, "前端语言资源");
            this.autotxtSendStation.Location = new System.Drawing.Point(466, 55);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(120, 20);
            this.autotxtSendStation.TabIndex = 357;
            this.autotxtSendStation.TriggersEnabled = true;
            // 
            // lblSendStationCode
            // 
            this.lblSendStationCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSendStationCode.Location = new System.Drawing.Point(414, 58);
            this.lblSendStationCode.Name = "lblSendStationCode";
            this.lblSendStationCode.Size = new System.Drawing.Size(48, 14);
            this.lblSendStationCode.TabIndex = 358;
            this.lblSendStationCode.Text = "寄件网点";
            // 
            // txtExceptionReason
            // 
            this.txtExceptionReason.EditValue = "";
            this.languageProvider1.SetLanguage(this.txtExceptionReason, "前端语言资源");
            this.txtExceptionReason.Location = new System.Drawing.Point(60, 117);
            this.txtExceptionReason.Name = "txtExceptionReason";
            this.txtExceptionReason.Size = new System.Drawing.Size(520, 111);
            this.txtExceptionReason.TabIndex = 359;
            // 
            // lblExceptionReason
            // 
            this.lblExceptionReason.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblExceptionReason.Location = new System.Drawing.Point(8, 160);
            this.lblExceptionReason.Name = "lblExceptionReason";
            this.lblExceptionReason.Size = new System.Drawing.Size(48, 14);
            this.lblExceptionReason.TabIndex = 360;
            this.lblExceptionReason.Text = "异常原因";
            // 
            // txtExplanationContent
            // 
            this.txtExplanationContent.EditValue = "";
            this.languageProvider1.SetLanguage(this.txtExplanationContent, "前端语言资源");
            this.txtExplanationContent.Location = new System.Drawing.Point(60, 234);
            this.txtExplanationContent.Name = "txtExplanationContent";
            this.txtExplanationContent.Size = new System.Drawing.Size(520, 111);
            this.txtExplanationContent.TabIndex = 361;
            // 
            // lblExplanationContent
            // 
            this.lblExplanationContent.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblExplanationContent.Location = new System.Drawing.Point(8, 278);
            this.lblExplanationContent.Name = "lblExplanationContent";
            this.lblExplanationContent.Size = new System.Drawing.Size(48, 28);
            this.lblExplanationContent.TabIndex = 362;
            this.lblExplanationContent.Text = "异常说明";
            // 
            // txtProcessContent
            // 
            this.txtProcessContent.EditValue = "";
            this.languageProvider1.SetLanguage(this.txtProcessContent, "前端语言资源");
            this.txtProcessContent.Location = new System.Drawing.Point(60, 352);
            this.txtProcessContent.Name = "txtProcessContent";
            this.txtProcessContent.Size = new System.Drawing.Size(520, 111);
            this.txtProcessContent.TabIndex = 363;
            // 
            // lblProcessContent
            // 
            this.lblProcessContent.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProcessContent.Location = new System.Drawing.Point(8, 395);
            this.lblProcessContent.Name = "lblProcessContent";
            this.lblProcessContent.Size = new System.Drawing.Size(48, 14);
            this.lblProcessContent.TabIndex = 364;
            this.lblProcessContent.Text = "处理内容";
            // 
            // txtRemark
            // 
            this.languageProvider1.SetLanguage(this.txtRemark, "前端语言资源");
            this.txtRemark.Location = new System.Drawing.Point(60, 470);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(520, 20);
            this.txtRemark.TabIndex = 366;
            // 
            // lblRemark
            // 
            this.lblRemark.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(32, 474);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 14);
            this.lblRemark.TabIndex = 365;
            this.lblRemark.Text = "备注";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.languageProvider1.SetLanguage(this.txtWaybillNo, "前端语言资源");
            this.txtWaybillNo.Location = new System.Drawing.Point(60, 83);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(100, 20);
            this.txtWaybillNo.TabIndex = 367;
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(160, 83);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(25, 20);
            this.btnLoadBill.TabIndex = 368;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "...";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // UcExceptionDamageInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.btnLoadBill);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtProcessContent);
            this.Controls.Add(this.lblProcessContent);
            this.Controls.Add(this.txtExplanationContent);
            this.Controls.Add(this.lblExplanationContent);
            this.Controls.Add(this.txtExceptionReason);
            this.Controls.Add(this.lblExceptionReason);
            this.Controls.Add(this.autotxtSendStation);
            this.Controls.Add(this.lblSendStationCode);
            this.Controls.Add(this.txtCollectionTime);
            this.Controls.Add(this.lblCollectionTime);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtCustomerTel);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.lblCustomerTel);
            this.Controls.Add(this.pnlStatus);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcExceptionDamageInfo";
            this.Size = new System.Drawing.Size(592, 503);
            this.Load += new System.EventHandler(this.UcExceptionDamageInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExceptionReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplanationContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.PanelControl pnlStatus;
        protected DevExpress.XtraEditors.LabelControl lblCreateTime;
        protected DevExpress.XtraEditors.LabelControl lblProcessStatus;
        protected DevExpress.XtraEditors.LabelControl labComplaintType;

        protected DevExpress.XtraEditors.TextEdit txtCustomerTel;
        protected DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.LabelControl lblCustomerName;
        private DevExpress.XtraEditors.LabelControl lblCustomerTel;
        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        protected DevExpress.XtraEditors.TextEdit txtCollectionTime;
        private DevExpress.XtraEditors.LabelControl lblCollectionTime;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtSendStation;
        private DevExpress.XtraEditors.LabelControl lblSendStationCode;
        private DevExpress.XtraEditors.MemoEdit txtExceptionReason;
        private DevExpress.XtraEditors.LabelControl lblExceptionReason;
        private DevExpress.XtraEditors.MemoEdit txtExplanationContent;
        private DevExpress.XtraEditors.LabelControl lblExplanationContent;
        private DevExpress.XtraEditors.MemoEdit txtProcessContent;
        private DevExpress.XtraEditors.LabelControl lblProcessContent;
        protected DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.SimpleButton btnLoadBill;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
    }
}
