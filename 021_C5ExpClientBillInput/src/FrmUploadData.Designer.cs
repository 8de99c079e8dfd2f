namespace C5.Exp.Client.BillInput
{
    partial class FrmUploadData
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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.btnSelectBillInput = new DevExpress.XtraEditors.SimpleButton();
            this.lblShowMsg1 = new DevExpress.XtraEditors.LabelControl();
            this.btnUploadBillInput = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnOpenInputBillUpload = new DevExpress.XtraEditors.SimpleButton();
            this.lblShowMsg2 = new DevExpress.XtraEditors.LabelControl();
            this.lblInputBillTotal = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnBackCustomerUpload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblInputCustomerTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnUploadCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelectBillInput
            // 
            this.btnSelectBillInput.Location = new System.Drawing.Point(12, 35);
            this.btnSelectBillInput.Name = "btnSelectBillInput";
            this.btnSelectBillInput.Size = new System.Drawing.Size(109, 27);
            this.btnSelectBillInput.TabIndex = 1;
            this.btnSelectBillInput.Text = "查询滞留上传单据";
            this.btnSelectBillInput.Click += new System.EventHandler(this.btnSelectBillInput_Click);
            // 
            // lblShowMsg1
            // 
            this.lblShowMsg1.Location = new System.Drawing.Point(141, 41);
            this.lblShowMsg1.Name = "lblShowMsg1";
            this.lblShowMsg1.Size = new System.Drawing.Size(48, 14);
            this.lblShowMsg1.TabIndex = 2;
            this.lblShowMsg1.Text = "单据数：";
            // 
            // btnUploadBillInput
            // 
            this.btnUploadBillInput.Location = new System.Drawing.Point(351, 35);
            this.btnUploadBillInput.Name = "btnUploadBillInput";
            this.btnUploadBillInput.Size = new System.Drawing.Size(87, 27);
            this.btnUploadBillInput.TabIndex = 3;
            this.btnUploadBillInput.Text = "上传单据";
            this.btnUploadBillInput.Click += new System.EventHandler(this.btnUploadBillInput_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(170, 154);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(209, 18);
            toolTipTitleItem2.Text = "进度条";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "进度条";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem3);
            this.progressBarControl1.SuperTip = superToolTip2;
            this.progressBarControl1.TabIndex = 5;
            this.progressBarControl1.ToolTip = "进度条";
            this.progressBarControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.progressBarControl1.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnOpenInputBillUpload);
            this.groupControl1.Controls.Add(this.lblShowMsg2);
            this.groupControl1.Controls.Add(this.lblInputBillTotal);
            this.groupControl1.Controls.Add(this.btnUploadBillInput);
            this.groupControl1.Controls.Add(this.btnSelectBillInput);
            this.groupControl1.Controls.Add(this.lblShowMsg1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(564, 75);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "营业部单据上传";
            // 
            // btnOpenInputBillUpload
            // 
            this.btnOpenInputBillUpload.Location = new System.Drawing.Point(456, 35);
            this.btnOpenInputBillUpload.Name = "btnOpenInputBillUpload";
            this.btnOpenInputBillUpload.Size = new System.Drawing.Size(87, 27);
            this.btnOpenInputBillUpload.TabIndex = 6;
            this.btnOpenInputBillUpload.Text = "打开导入数据";
            this.btnOpenInputBillUpload.Click += new System.EventHandler(this.btnOpenInputBillUpload_Click);
            // 
            // lblShowMsg2
            // 
            this.lblShowMsg2.Location = new System.Drawing.Point(251, 41);
            this.lblShowMsg2.Name = "lblShowMsg2";
            this.lblShowMsg2.Size = new System.Drawing.Size(72, 14);
            this.lblShowMsg2.TabIndex = 5;
            this.lblShowMsg2.Text = "未上传单据数";
            // 
            // lblInputBillTotal
            // 
            this.lblInputBillTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputBillTotal.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInputBillTotal.Location = new System.Drawing.Point(208, 40);
            this.lblInputBillTotal.Name = "lblInputBillTotal";
            this.lblInputBillTotal.Size = new System.Drawing.Size(10, 19);
            this.lblInputBillTotal.TabIndex = 4;
            this.lblInputBillTotal.Text = "0";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnBackCustomerUpload);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.lblInputCustomerTotal);
            this.groupControl2.Controls.Add(this.btnUploadCustomer);
            this.groupControl2.Controls.Add(this.btnSelectCustomer);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 75);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(564, 75);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "客户指派数据上传";
            // 
            // btnBackCustomerUpload
            // 
            this.btnBackCustomerUpload.Location = new System.Drawing.Point(456, 35);
            this.btnBackCustomerUpload.Name = "btnBackCustomerUpload";
            this.btnBackCustomerUpload.Size = new System.Drawing.Size(87, 27);
            this.btnBackCustomerUpload.TabIndex = 11;
            this.btnBackCustomerUpload.Text = "回到客户指派";
            this.btnBackCustomerUpload.Click += new System.EventHandler(this.btnBackCustomerUpload_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(251, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "未上传单据数";
            // 
            // lblInputCustomerTotal
            // 
            this.lblInputCustomerTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputCustomerTotal.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInputCustomerTotal.Location = new System.Drawing.Point(208, 40);
            this.lblInputCustomerTotal.Name = "lblInputCustomerTotal";
            this.lblInputCustomerTotal.Size = new System.Drawing.Size(10, 19);
            this.lblInputCustomerTotal.TabIndex = 9;
            this.lblInputCustomerTotal.Text = "0";
            // 
            // btnUploadCustomer
            // 
            this.btnUploadCustomer.Location = new System.Drawing.Point(351, 35);
            this.btnUploadCustomer.Name = "btnUploadCustomer";
            this.btnUploadCustomer.Size = new System.Drawing.Size(87, 27);
            this.btnUploadCustomer.TabIndex = 8;
            this.btnUploadCustomer.Text = "上传单据";
            this.btnUploadCustomer.Click += new System.EventHandler(this.btnUploadCustomer_Click);
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Location = new System.Drawing.Point(12, 35);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(109, 27);
            this.btnSelectCustomer.TabIndex = 6;
            this.btnSelectCustomer.Text = "查询滞留上传单据";
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(141, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "单据数：";
            // 
            // FrmUploadData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 362);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.progressBarControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUploadData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据上传";
            this.Load += new System.EventHandler(this.FrmUploadData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSelectBillInput;
        private DevExpress.XtraEditors.LabelControl lblShowMsg1;
        private DevExpress.XtraEditors.SimpleButton btnUploadBillInput;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblShowMsg2;
        private DevExpress.XtraEditors.LabelControl lblInputBillTotal;
        private DevExpress.XtraEditors.SimpleButton btnOpenInputBillUpload;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblInputCustomerTotal;
        private DevExpress.XtraEditors.SimpleButton btnUploadCustomer;
        private DevExpress.XtraEditors.SimpleButton btnSelectCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnBackCustomerUpload;
    }
}
