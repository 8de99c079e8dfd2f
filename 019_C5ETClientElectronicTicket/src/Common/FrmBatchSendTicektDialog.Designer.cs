namespace C5.ET.Client.ElectronicTicket.Common
{
    partial class FrmBatchSendTicektDialog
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lueAmount = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lbPercentage = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "面值：";
            // 
            // lueAmount
            // 
            this.lueAmount.Location = new System.Drawing.Point(90, 20);
            this.lueAmount.Name = "lueAmount";
            this.lueAmount.Size = new System.Drawing.Size(150, 20);
            this.lueAmount.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "发送条数：";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(90, 52);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(150, 20);
            this.txtNumber.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(260, 50);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "发送";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(20, 90);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(420, 20);
            this.progressBar.TabIndex = 3;
            // 
            // lbPercentage
            // 
            this.lbPercentage.Location = new System.Drawing.Point(20, 120);
            this.lbPercentage.Name = "lbPercentage";
            // 
            // FrmBatchSendTicektDialog
            // 
            this.ClientSize = new System.Drawing.Size(460, 150);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueAmount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lbPercentage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBatchSendTicektDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "群发抵用券";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lueAmount;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private System.Windows.Forms.ProgressBar progressBar;
        private DevExpress.XtraEditors.LabelControl lbPercentage;
    }
}
