namespace C5.CRM.Client
{
    partial class FrmShowImage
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
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.lblIndex = new System.Windows.Forms.Label();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.Name = "pictureBox";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnPrev);
            this.panelBottom.Controls.Add(this.lblIndex);
            this.panelBottom.Controls.Add(this.btnNext);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Height = 40;
            this.panelBottom.Name = "panelBottom";
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(10, 8);
            this.btnPrev.Size = new System.Drawing.Size(75, 24);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Text = "上一张";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // lblIndex
            // 
            this.lblIndex.Location = new System.Drawing.Point(95, 12);
            this.lblIndex.Size = new System.Drawing.Size(60, 20);
            this.lblIndex.Name = "lblIndex";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(160, 8);
            this.btnNext.Size = new System.Drawing.Size(75, 24);
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "下一张";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FrmShowImage
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.panelBottom);
            this.Name = "FrmShowImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图片查看";
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private System.Windows.Forms.Label lblIndex;
    }
}
