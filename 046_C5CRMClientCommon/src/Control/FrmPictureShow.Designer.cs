namespace C5.CRM.Client.Common.Control
{
    partial class FrmPictureShow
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
            this.WaybillNoPicture = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.WaybillNoPicture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // WaybillNoPicture
            // 
            this.WaybillNoPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WaybillNoPicture.Location = new System.Drawing.Point(0, 0);
            this.WaybillNoPicture.Name = "WaybillNoPicture";
            this.WaybillNoPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.WaybillNoPicture.Size = new System.Drawing.Size(484, 462);
            this.WaybillNoPicture.TabIndex = 320;
            // 
            // FrmPictureShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 462);
            this.Controls.Add(this.WaybillNoPicture);
            this.Name = "FrmPictureShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片显示";
            ((System.ComponentModel.ISupportInitialize)(this.WaybillNoPicture.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PictureEdit WaybillNoPicture;
    }
}
