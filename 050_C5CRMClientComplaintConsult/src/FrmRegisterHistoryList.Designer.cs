namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmRegisterHistoryList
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
            this.ucRegisterHistoryQuery1 = new C5.CRM.Client.ComplaintConsult.QueryUserControls.UcRegisterHistoryQuery();
            this.SuspendLayout();
            // 
            // ucRegisterHistoryQuery1
            // 
            this.ucRegisterHistoryQuery1.ComplaintHistoryCriterion = null;
            this.ucRegisterHistoryQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRegisterHistoryQuery1.FrmBase = null;
            this.ucRegisterHistoryQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucRegisterHistoryQuery1.Name = "ucRegisterHistoryQuery1";
            this.ucRegisterHistoryQuery1.Size = new System.Drawing.Size(1008, 632);
            this.ucRegisterHistoryQuery1.TabIndex = 0;
            // 
            // FrmRegisterHistoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 632);
            this.Controls.Add(this.ucRegisterHistoryQuery1);
            this.Name = "FrmRegisterHistoryList";
            this.Text = "";
            this.ResumeLayout(false);

        }

        private C5.CRM.Client.ComplaintConsult.QueryUserControls.UcRegisterHistoryQuery ucRegisterHistoryQuery1;
    }
}
