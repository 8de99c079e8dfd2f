namespace Midero.Client.BusinessReport
{
    partial class FrmBusinessRevoke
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
            this.lblVoucher = new DevExpress.XtraEditors.LabelControl();
            this.txtVoucher = new DevExpress.XtraEditors.TextEdit();
            this.lblAbstract = new DevExpress.XtraEditors.LabelControl();
            this.txtAbstract = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblVoucher
            // 
            this.lblVoucher.Location = new System.Drawing.Point(12, 15);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Text = "凭证号：";
            // 
            // txtVoucher
            // 
            this.txtVoucher.Location = new System.Drawing.Point(110, 12);
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.Size = new System.Drawing.Size(210, 20);
            this.txtVoucher.ReadOnly = true;
            // 
            // lblAbstract
            // 
            this.lblAbstract.Location = new System.Drawing.Point(12, 45);
            this.lblAbstract.Name = "lblAbstract";
            this.lblAbstract.Text = "摘要：";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Location = new System.Drawing.Point(110, 42);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(210, 20);
            this.txtAbstract.ReadOnly = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(260, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "撤销";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmBusinessRevoke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 110);
            this.Controls.Add(this.lblVoucher);
            this.Controls.Add(this.txtVoucher);
            this.Controls.Add(this.lblAbstract);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBusinessRevoke";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "撤销经营报告";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblVoucher;
        private DevExpress.XtraEditors.TextEdit txtVoucher;
        private DevExpress.XtraEditors.LabelControl lblAbstract;
        private DevExpress.XtraEditors.TextEdit txtAbstract;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
