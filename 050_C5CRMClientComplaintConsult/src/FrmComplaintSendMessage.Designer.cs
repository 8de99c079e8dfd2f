namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmComplaintSendMessage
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSendMessageContent = new DevExpress.XtraEditors.LabelControl();
            this.txtSendMessageContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.lblReceiveMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiveMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtStationTelephone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbBusinessTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.cbbMessageModelType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMessageContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMessageModelType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSendMessageContent
            // 
            this.lblSendMessageContent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSendMessageContent.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSendMessageContent.Location = new System.Drawing.Point(34, 86);
            this.lblSendMessageContent.Name = "lblSendMessageContent";
            this.lblSendMessageContent.Size = new System.Drawing.Size(52, 14);
            this.lblSendMessageContent.TabIndex = 436;
            this.lblSendMessageContent.Text = "短信内容";
            // 
            // txtSendMessageContent
            // 
            this.txtSendMessageContent.Location = new System.Drawing.Point(92, 82);
            this.txtSendMessageContent.Name = "txtSendMessageContent";
            this.txtSendMessageContent.Properties.ReadOnly = true;
            this.txtSendMessageContent.Size = new System.Drawing.Size(277, 133);
            this.txtSendMessageContent.TabIndex = 435;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(219, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 25);
            this.btnCancel.TabIndex = 434;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(111, 278);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(65, 25);
            this.btnConfirm.TabIndex = 433;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblReceiveMobile
            // 
            this.lblReceiveMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiveMobile.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblReceiveMobile.Location = new System.Drawing.Point(10, 31);
            this.lblReceiveMobile.Name = "lblReceiveMobile";
            this.lblReceiveMobile.Size = new System.Drawing.Size(78, 14);
            this.lblReceiveMobile.TabIndex = 437;
            this.lblReceiveMobile.Text = "短信接收手机";
            // 
            // txtReceiveMobile
            // 
            this.txtReceiveMobile.EditValue = "";
            this.txtReceiveMobile.Location = new System.Drawing.Point(92, 28);
            this.txtReceiveMobile.Name = "txtReceiveMobile";
            this.txtReceiveMobile.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtReceiveMobile.Properties.NullText = "请输入手机号码";
            this.txtReceiveMobile.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiveMobile.Size = new System.Drawing.Size(277, 20);
            this.txtReceiveMobile.TabIndex = 438;
            // 
            // txtStationTelephone
            // 
            this.txtStationTelephone.EditValue = "";
            this.txtStationTelephone.Location = new System.Drawing.Point(92, 223);
            this.txtStationTelephone.Name = "txtStationTelephone";
            this.txtStationTelephone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStationTelephone.Size = new System.Drawing.Size(277, 20);
            this.txtStationTelephone.TabIndex = 440;
            this.txtStationTelephone.EditValueChanged += new System.EventHandler(this.txtStationTelephone_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(10, 226);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 14);
            this.labelControl1.TabIndex = 439;
            this.labelControl1.Text = "网点客服电话";
            // 
            // lbBusinessTypeCode
            // 
            this.lbBusinessTypeCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBusinessTypeCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbBusinessTypeCode.Location = new System.Drawing.Point(10, 58);
            this.lbBusinessTypeCode.Name = "lbBusinessTypeCode";
            this.lbBusinessTypeCode.Size = new System.Drawing.Size(78, 14);
            this.lbBusinessTypeCode.TabIndex = 458;
            this.lbBusinessTypeCode.Text = "选择短信模板";
            // 
            // cbbMessageModelType
            // 
            this.cbbMessageModelType.Location = new System.Drawing.Point(92, 55);
            this.cbbMessageModelType.Name = "cbbMessageModelType";
            this.cbbMessageModelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMessageModelType.Properties.NullText = "";
            this.cbbMessageModelType.Size = new System.Drawing.Size(277, 20);
            this.cbbMessageModelType.TabIndex = 457;
            this.cbbMessageModelType.EditValueChanged += new System.EventHandler(this.cbbMessageModelType_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(92, 249);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(212, 14);
            this.labelControl2.TabIndex = 459;
            this.labelControl2.Text = "注：多个网点客服电话英文逗号,分隔";
            // 
            // FrmComplaintSendMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 309);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lbBusinessTypeCode);
            this.Controls.Add(this.cbbMessageModelType);
            this.Controls.Add(this.txtStationTelephone);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtReceiveMobile);
            this.Controls.Add(this.lblReceiveMobile);
            this.Controls.Add(this.lblSendMessageContent);
            this.Controls.Add(this.txtSendMessageContent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmComplaintSendMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "投诉处理给客户发送短信";
            this.Load += new System.EventHandler(this.FrmComplaintSendMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMessageContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMessageModelType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraEditors.LabelControl lblSendMessageContent;
        private DevExpress.XtraEditors.MemoEdit txtSendMessageContent;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnConfirm;
        protected DevExpress.XtraEditors.LabelControl lblReceiveMobile;
        private DevExpress.XtraEditors.TextEdit txtReceiveMobile;
        private DevExpress.XtraEditors.TextEdit txtStationTelephone;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl lbBusinessTypeCode;
        protected DevExpress.XtraEditors.LookUpEdit cbbMessageModelType;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
