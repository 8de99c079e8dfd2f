namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmComplaintCouponInfo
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
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.lblTicketAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtTicketAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Location = new System.Drawing.Point(12, 15);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Text = "客户电话：";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(96, 12);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(180, 20);
            this.txtCustomerTel.TabIndex = 0;
            this.txtCustomerTel.Properties.ReadOnly = true;
            // 
            // lblTicketAmount
            // 
            this.lblTicketAmount.Location = new System.Drawing.Point(12, 43);
            this.lblTicketAmount.Name = "lblTicketAmount";
            this.lblTicketAmount.Text = "抵用券金额：";
            // 
            // txtTicketAmount
            // 
            this.txtTicketAmount.Location = new System.Drawing.Point(96, 40);
            this.txtTicketAmount.Name = "txtTicketAmount";
            this.txtTicketAmount.Size = new System.Drawing.Size(180, 20);
            this.txtTicketAmount.TabIndex = 1;
            this.txtTicketAmount.Properties.ReadOnly = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(60, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "发放";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(160, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmComplaintCouponInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.lblCustomerTel);
            this.Controls.Add(this.txtCustomerTel);
            this.Controls.Add(this.lblTicketAmount);
            this.Controls.Add(this.txtTicketAmount);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmComplaintCouponInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发放抵用券";
            this.Load += new System.EventHandler(this.FrmComplaintCouponInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCustomerTel;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        private DevExpress.XtraEditors.LabelControl lblTicketAmount;
        private DevExpress.XtraEditors.TextEdit txtTicketAmount;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
