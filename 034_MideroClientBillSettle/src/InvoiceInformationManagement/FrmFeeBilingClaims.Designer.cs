namespace Midero.Client.BillSettle.InvoiceInformationManagement
{
    partial class FrmFeeBilingClaims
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblPayment = new DevExpress.XtraEditors.LabelControl();
            this.dtPayment = new System.Windows.Forms.DateTimePicker();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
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
            this.txtWaybillNo.Location = new System.Drawing.Point(90, 12);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(210, 20);
            this.txtWaybillNo.ReadOnly = true;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 45);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "理赔金额：";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(90, 42);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(210, 20);
            // 
            // lblPayment
            // 
            this.lblPayment.Location = new System.Drawing.Point(12, 75);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Text = "赔付日期：";
            // 
            // dtPayment
            // 
            this.dtPayment.Location = new System.Drawing.Point(90, 72);
            this.dtPayment.Name = "dtPayment";
            this.dtPayment.Size = new System.Drawing.Size(210, 22);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(12, 105);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 102);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(210, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmFeeBilingClaims
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.dtPayment);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFeeBilingClaims";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "理赔登记";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblPayment;
        private System.Windows.Forms.DateTimePicker dtPayment;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
