/*
 * Shows a package photo stretched over a borderless 500 by 420 form, with a panel underneath
 * listing creation time, weight, quantity and claim phone from a HeadlessPackageInfo. The second
 * constructor and SetImage fill the same controls, so one instance can be reused for another
 * image. Pressing Esc hides the form rather than closing it, and closing it disposes it.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.HeadlessPackage
{
    public class ImageDetail : FrmBase
    {
        /// <summary>
        /// These are the standard Win32 key-down and system-key-down message codes, used so the
        /// form acts only on a key press and not on its release.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCreateTime;
        private DevExpress.XtraEditors.LabelControl lblMessage;

        public ImageDetail()
        {
            InitializeComponent();
        }

        public ImageDetail(Image image, HeadlessPackageInfo info)
        {
            InitializeComponent();
            pictureBox1.Image = image;

            if (info != null)
            {
                lblCreateTime.Text = "创建时间："+info.CreateTime;
                lblMessage.Text = "重量：" + info.Weight+ "kg        件数：" + info.Qty+ "        客户电话：" + info.ClaimPhone;
                
            }
        }

        private void ImageDetail_Load(object sender, EventArgs e)
        {

        }

        public void SetImage(Image image,HeadlessPackageInfo info)
        {
            pictureBox1.Image = image;
            // With a null info only the image changes, and the labels keep whatever text an
            // earlier call put there.
            if (info != null)
            {
                lblCreateTime.Text = "创建时间：" + info.CreateTime;
                lblMessage.Text = "重量：" + info.Weight + "kg        件数：" + info.Qty + "        客户电话：" + info.ClaimPhone;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg,Keys keyData)
        {
            if ((msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN) &&
                keyData == Keys.Escape)
            {
                this.Visible = false;
            }
            // This returns false in every case, so Esc and all other keys still go on to normal
            // processing after the form is hidden.
            return false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void ImageDetail_FormClosed(Object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.lblCreateTime = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 350);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblMessage);
            this.panelControl1.Controls.Add(this.lblCreateTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 350);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 70);
            this.panelControl1.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMessage.Location = new System.Drawing.Point(5, 41);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(70, 17);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "";
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateTime.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCreateTime.Location = new System.Drawing.Point(5, 12);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(56, 17);
            this.lblCreateTime.TabIndex = 0;
            this.lblCreateTime.Text = "";
            // 
            // ImageDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 420);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ImageDetail";
            this.Text = "ImageDetail";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImageDetail_FormClosed);
            this.Load += new System.EventHandler(this.ImageDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
