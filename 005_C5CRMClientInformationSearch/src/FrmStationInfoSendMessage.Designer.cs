namespace C5.CRM.Client.InformationSearch
{
    partial class FrmStationInfoSendMessage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSendMessageContent = new DevExpress.XtraEditors.LabelControl();
            this.txtSendMessageContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.lblReceiveMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiveMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStationTelephone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiveCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblReceiveCustomerName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMessageContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveCustomerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSendMessageContent
            // 
            this.lblSendMessageContent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSendMessageContent.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSendMessageContent.Location = new System.Drawing.Point(34, 84);
            this.lblSendMessageContent.Name = "lblSendMessageContent";
            this.lblSendMessageContent.Size = new System.Drawing.Size(52, 14);
            this.lblSendMessageContent.TabIndex = 436;
            this.lblSendMessageContent.Text = "短信内容";
            // 
            // txtSendMessageContent
            // 
            this.txtSendMessageContent.Location = new System.Drawing.Point(92, 81);
            this.txtSendMessageContent.Name = "txtSendMessageContent";
            this.txtSendMessageContent.Properties.ReadOnly = true;
            this.txtSendMessageContent.Size = new System.Drawing.Size(277, 133);
            this.txtSendMessageContent.TabIndex = 435;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(219, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 25);
            this.btnCancel.TabIndex = 434;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(111, 285);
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
            this.lblReceiveMobile.Location = new System.Drawing.Point(10, 56);
            this.lblReceiveMobile.Name = "lblReceiveMobile";
            this.lblReceiveMobile.Size = new System.Drawing.Size(78, 14);
            this.lblReceiveMobile.TabIndex = 437;
            this.lblReceiveMobile.Text = "短信接收手机";
            // 
            // txtReceiveMobile
            // 
            this.txtReceiveMobile.EditValue = "";
            this.txtReceiveMobile.Location = new System.Drawing.Point(92, 53);
            this.txtReceiveMobile.Name = "txtReceiveMobile";
            this.txtReceiveMobile.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtReceiveMobile.Properties.NullText = "请输入手机号码";
            this.txtReceiveMobile.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiveMobile.Size = new System.Drawing.Size(277, 20);
            this.txtReceiveMobile.TabIndex = 438;
            // 
            // txtStationName
            // 
            this.txtStationName.EditValue = "";
            this.txtStationName.Location = new System.Drawing.Point(92, 222);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStationName.Size = new System.Drawing.Size(277, 20);
            this.txtStationName.TabIndex = 440;
            this.txtStationName.MouseLeave += new System.EventHandler(this.txtStationName_MouseLeave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(34, 225);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 439;
            this.labelControl1.Text = "网点名称";
            // 
            // txtStationTelephone
            // 
            this.txtStationTelephone.EditValue = "";
            this.txtStationTelephone.Location = new System.Drawing.Point(92, 250);
            this.txtStationTelephone.Name = "txtStationTelephone";
            this.txtStationTelephone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStationTelephone.Size = new System.Drawing.Size(277, 20);
            this.txtStationTelephone.TabIndex = 442;
            this.txtStationTelephone.MouseLeave += new System.EventHandler(this.txtStationTelephone_MouseLeave);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(34, 253);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 441;
            this.labelControl2.Text = "网点电话";
            // 
            // txtReceiveCustomerName
            // 
            this.txtReceiveCustomerName.EditValue = "";
            this.txtReceiveCustomerName.Location = new System.Drawing.Point(92, 25);
            this.txtReceiveCustomerName.Name = "txtReceiveCustomerName";
            this.txtReceiveCustomerName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtReceiveCustomerName.Properties.NullText = "请输入手机号码";
            this.txtReceiveCustomerName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiveCustomerName.Size = new System.Drawing.Size(277, 20);
            this.txtReceiveCustomerName.TabIndex = 444;
            // 
            // lblReceiveCustomerName
            // 
            this.lblReceiveCustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiveCustomerName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblReceiveCustomerName.Location = new System.Drawing.Point(23, 28);
            this.lblReceiveCustomerName.Name = "lblReceiveCustomerName";
            this.lblReceiveCustomerName.Size = new System.Drawing.Size(65, 14);
            this.lblReceiveCustomerName.TabIndex = 443;
            this.lblReceiveCustomerName.Text = "收件人姓名";
            // 
            // FrmStationInfoSendMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 357);
            this.Controls.Add(this.txtReceiveCustomerName);
            this.Controls.Add(this.lblReceiveCustomerName);
            this.Controls.Add(this.txtStationTelephone);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtStationName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtReceiveMobile);
            this.Controls.Add(this.lblReceiveMobile);
            this.Controls.Add(this.lblSendMessageContent);
            this.Controls.Add(this.txtSendMessageContent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmStationInfoSendMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "给客户发送短信";
            this.Load += new System.EventHandler(this.FrmComplaintSendMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMessageContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveCustomerName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraEditors.LabelControl lblSendMessageContent;
        private DevExpress.XtraEditors.MemoEdit txtSendMessageContent;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnConfirm;
        protected DevExpress.XtraEditors.LabelControl lblReceiveMobile;
        private DevExpress.XtraEditors.TextEdit txtStationName;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtStationTelephone;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl lblReceiveCustomerName;
        public DevExpress.XtraEditors.TextEdit txtReceiveCustomerName;
        public DevExpress.XtraEditors.TextEdit txtReceiveMobile;
    }
}
