namespace C5.CRM.Client.Ord
{
    partial class FrmListUpdateAmount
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
            this.ucListUpdateAmount1 = new C5.CRM.Client.Ord.UcListUpdateAmount();
            this.SuspendLayout();
            // 
            // ucListUpdateAmount1
            // 
            this.ucListUpdateAmount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListUpdateAmount1.FrmBase = null;
            this.ucListUpdateAmount1.Location = new System.Drawing.Point(0, 0);
            this.ucListUpdateAmount1.Name = "ucListUpdateAmount1";
            this.ucListUpdateAmount1.Size = new System.Drawing.Size(229, 94);
            this.ucListUpdateAmount1.TabIndex = 0;
            // 
            // FrmListUpdateAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 94);
            this.Controls.Add(this.ucListUpdateAmount1);
            this.Name = "FrmListUpdateAmount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量修改";
            this.Load += new System.EventHandler(this.FrmListUpdateAmount_Load);
            this.ResumeLayout(false);
        }

        private UcListUpdateAmount ucListUpdateAmount1;
    }
}
