namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class FrmArbitrationReportAdd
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
            this.ucArbitrationOfficeAdd1 = new UcCAArbitrationOfficeAdd();
            this.SuspendLayout();
            // 
            // ucArbitrationOfficeAdd1
            // 
            this.ucArbitrationOfficeAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeAdd1.FrmBase = null;
            this.ucArbitrationOfficeAdd1.Info = null;
            this.ucArbitrationOfficeAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationOfficeAdd1.Name = "ucArbitrationOfficeAdd1";
            this.ucArbitrationOfficeAdd1.Size = new System.Drawing.Size(1021, 585);
            this.ucArbitrationOfficeAdd1.TabIndex = 0;
            // 
            // FrmArbitrationReportAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 585);
            this.Controls.Add(this.ucArbitrationOfficeAdd1);
            this.Name = "FrmArbitrationReportAdd";
            this.Text = "FrmArbitrationReportAdd";
            this.Load += new System.EventHandler(this.FrmArbitrationReportAdd_Load);
            this.ResumeLayout(false);

        }

        public UcCAArbitrationOfficeAdd ucArbitrationOfficeAdd1;
    }
}
