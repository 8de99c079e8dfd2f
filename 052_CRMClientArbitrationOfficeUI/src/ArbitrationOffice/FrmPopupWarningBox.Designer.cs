namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    partial class FrmPopupWarningBox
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
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgree = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(879, 328);
            this.webBrowser1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new System.Drawing.Point(483, 348);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 35);
            this.button1.TabIndex = 4;
            this.button1.Text = "取 消";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnAgree
            // 
            this.btnAgree.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAgree.Appearance.Options.UseFont = true;
            this.btnAgree.Location = new System.Drawing.Point(253, 348);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new System.Drawing.Size(107, 35);
            this.btnAgree.TabIndex = 3;
            this.btnAgree.Text = "确 认";
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // FrmPopupWarningBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            this.ClientSize = new System.Drawing.Size(879, 390);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnAgree);
            this.Controls.Add(this.webBrowser1);
            this.Name = "FrmPopupWarningBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统提示";
            this.Load += new System.EventHandler(this.FrmPopupWarningBox_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton btnAgree;
    }
}
