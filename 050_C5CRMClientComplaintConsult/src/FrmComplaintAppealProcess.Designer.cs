namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmComplaintAppealProcess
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
            this.lblApproveStatus = new DevExpress.XtraEditors.LabelControl();
            this.rgApproveStatus = new DevExpress.XtraEditors.RadioGroup();
            this.lblApproveDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtApproveDesc = new DevExpress.XtraEditors.MemoEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblApproveStatus
            // 
            this.lblApproveStatus.Location = new System.Drawing.Point(12, 15);
            this.lblApproveStatus.Name = "lblApproveStatus";
            this.lblApproveStatus.Text = "审核结果：";
            // 
            // rgApproveStatus
            // 
            this.rgApproveStatus.Location = new System.Drawing.Point(84, 10);
            this.rgApproveStatus.Name = "rgApproveStatus";
            this.rgApproveStatus.Size = new System.Drawing.Size(250, 25);
            this.rgApproveStatus.TabIndex = 0;
            this.rgApproveStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "通过"), new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "不通过")});
            // 
            // lblApproveDesc
            // 
            this.lblApproveDesc.Location = new System.Drawing.Point(12, 48);
            this.lblApproveDesc.Name = "lblApproveDesc";
            this.lblApproveDesc.Text = "审核说明：";
            // 
            // txtApproveDesc
            // 
            this.txtApproveDesc.Location = new System.Drawing.Point(84, 45);
            this.txtApproveDesc.Name = "txtApproveDesc";
            this.txtApproveDesc.Size = new System.Drawing.Size(250, 90);
            this.txtApproveDesc.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(96, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(190, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmComplaintAppealProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(this.lblApproveStatus);
            this.Controls.Add(this.rgApproveStatus);
            this.Controls.Add(this.lblApproveDesc);
            this.Controls.Add(this.txtApproveDesc);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmComplaintAppealProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网点申诉审核";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblApproveStatus;
        private DevExpress.XtraEditors.RadioGroup rgApproveStatus;
        private DevExpress.XtraEditors.LabelControl lblApproveDesc;
        private DevExpress.XtraEditors.MemoEdit txtApproveDesc;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
