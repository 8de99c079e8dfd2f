namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcSendOutArbitration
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
            this.SuspendLayout();
            // 
            // UcSendOutArbitration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcSendOutArbitration";
            this.Size = new System.Drawing.Size(1173, 624);
            this.ResumeLayout(false);

        }
    }
}
