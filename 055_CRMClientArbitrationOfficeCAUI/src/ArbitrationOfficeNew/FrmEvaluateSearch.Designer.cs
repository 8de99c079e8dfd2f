namespace CRM.Client.ArbitrationOffice.CAUI.ArbitrationOfficeNew
{
    partial class FrmEvaluateSearch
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
            this.txtEvaluate = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // txtEvaluate
            // 
            this.txtEvaluate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEvaluate.Name = "txtEvaluate";
            this.txtEvaluate.Properties.ReadOnly = true;
            this.txtEvaluate.TabIndex = 0;
            // 
            // FrmEvaluateSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.txtEvaluate);
            this.MaximizeBox = false;
            this.Name = "FrmEvaluateSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查看评价";
            this.Load += new System.EventHandler(this.FrmEvaluateSearch_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit txtEvaluate;
    }
}
