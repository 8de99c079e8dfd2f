namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    partial class FrmCommonWaybillNoSub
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

        private void InitializeComponent()
        {
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.chkTypes = new System.Windows.Forms.CheckedListBox();
            this.btnSubscribe = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Location = new System.Drawing.Point(12, 15);
            this.lblWaybillNo.Text = "单号：";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(60, 12);
            this.txtWaybillNo.Size = new System.Drawing.Size(220, 21);
            // 
            // chkTypes
            // 
            this.chkTypes.CheckOnClick = true;
            this.chkTypes.Location = new System.Drawing.Point(60, 40);
            this.chkTypes.Size = new System.Drawing.Size(220, 124);
            // 
            // btnSubscribe
            // 
            this.btnSubscribe.Location = new System.Drawing.Point(205, 172);
            this.btnSubscribe.Size = new System.Drawing.Size(75, 25);
            this.btnSubscribe.Text = "订阅";
            this.btnSubscribe.Click += new System.EventHandler(this.btnSubscribe_Click);
            // 
            // FrmCommonWaybillNoSub
            // 
            this.ClientSize = new System.Drawing.Size(295, 208);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.chkTypes);
            this.Controls.Add(this.btnSubscribe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmCommonWaybillNoSub";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单号订阅";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private System.Windows.Forms.CheckedListBox chkTypes;
        private DevExpress.XtraEditors.SimpleButton btnSubscribe;
    }
}
