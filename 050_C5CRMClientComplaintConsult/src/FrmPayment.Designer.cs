namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmPayment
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.lblClaimAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningBank = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningBank = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountCode = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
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
            this.txtWaybillNo.Location = new System.Drawing.Point(96, 12);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(260, 20);
            this.txtWaybillNo.TabIndex = 0;
            this.txtWaybillNo.Properties.ReadOnly = true;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Location = new System.Drawing.Point(12, 43);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Text = "客户姓名：";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(96, 40);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(260, 20);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Location = new System.Drawing.Point(12, 71);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Text = "客户电话：";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(96, 68);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(260, 20);
            this.txtCustomerTel.TabIndex = 2;
            // 
            // lblClaimAmount
            // 
            this.lblClaimAmount.Location = new System.Drawing.Point(12, 99);
            this.lblClaimAmount.Name = "lblClaimAmount";
            this.lblClaimAmount.Text = "索赔金额：";
            // 
            // txtClaimAmount
            // 
            this.txtClaimAmount.Location = new System.Drawing.Point(96, 96);
            this.txtClaimAmount.Name = "txtClaimAmount";
            this.txtClaimAmount.Size = new System.Drawing.Size(260, 20);
            this.txtClaimAmount.TabIndex = 3;
            // 
            // lblOpeningBank
            // 
            this.lblOpeningBank.Location = new System.Drawing.Point(12, 127);
            this.lblOpeningBank.Name = "lblOpeningBank";
            this.lblOpeningBank.Text = "开户行：";
            // 
            // txtOpeningBank
            // 
            this.txtOpeningBank.Location = new System.Drawing.Point(96, 124);
            this.txtOpeningBank.Name = "txtOpeningBank";
            this.txtOpeningBank.Size = new System.Drawing.Size(260, 20);
            this.txtOpeningBank.TabIndex = 4;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(12, 155);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Text = "账户名：";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(96, 152);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(260, 20);
            this.txtAccountName.TabIndex = 5;
            // 
            // lblAccountCode
            // 
            this.lblAccountCode.Location = new System.Drawing.Point(12, 183);
            this.lblAccountCode.Name = "lblAccountCode";
            this.lblAccountCode.Text = "账号：";
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.Location = new System.Drawing.Point(96, 180);
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.Size = new System.Drawing.Size(260, 20);
            this.txtAccountCode.TabIndex = 6;
            // 
            // lblCustomerRemark
            // 
            this.lblCustomerRemark.Location = new System.Drawing.Point(12, 211);
            this.lblCustomerRemark.Name = "lblCustomerRemark";
            this.lblCustomerRemark.Text = "客户要求：";
            // 
            // txtCustomerRemark
            // 
            this.txtCustomerRemark.Location = new System.Drawing.Point(96, 208);
            this.txtCustomerRemark.Name = "txtCustomerRemark";
            this.txtCustomerRemark.Size = new System.Drawing.Size(260, 20);
            this.txtCustomerRemark.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(110, 250);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "提交";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 300);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblCustomerTel);
            this.Controls.Add(this.txtCustomerTel);
            this.Controls.Add(this.lblClaimAmount);
            this.Controls.Add(this.txtClaimAmount);
            this.Controls.Add(this.lblOpeningBank);
            this.Controls.Add(this.txtOpeningBank);
            this.Controls.Add(this.lblAccountName);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.lblAccountCode);
            this.Controls.Add(this.txtAccountCode);
            this.Controls.Add(this.lblCustomerRemark);
            this.Controls.Add(this.txtCustomerRemark);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "先行赔付";
            this.Load += new System.EventHandler(this.FrmPayment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblCustomerName;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.LabelControl lblCustomerTel;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        private DevExpress.XtraEditors.LabelControl lblClaimAmount;
        private DevExpress.XtraEditors.TextEdit txtClaimAmount;
        private DevExpress.XtraEditors.LabelControl lblOpeningBank;
        private DevExpress.XtraEditors.TextEdit txtOpeningBank;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraEditors.LabelControl lblAccountCode;
        private DevExpress.XtraEditors.TextEdit txtAccountCode;
        private DevExpress.XtraEditors.LabelControl lblCustomerRemark;
        private DevExpress.XtraEditors.TextEdit txtCustomerRemark;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
