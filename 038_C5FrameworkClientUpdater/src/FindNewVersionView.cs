/*
 * A user control that shows the release notes and file list of a found update and lets the user
 * start the download. The host subscribes to ConfirmDownload, which the download button raises on
 * each click. It fills the text box through SetVersionDescription, which is callable from any
 * thread, and can tag the header by network with SetHeader. The skip button starts hidden and,
 * when clicked, ends the process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace C5.Framework.Client.Updater
{
    /// <summary>
    /// 这里只是替一个非常简单的Windows 窗体供 UpdateForm 控件来使用的
    /// 在用户控件中一定要暴露两个接口，一个 SetVersionDescription ，这里可以设置要显示的更新信息，通过回调函数来暴露出来！
    /// 一个 If ConfirmDownload 用于通知用户点击下载了！
    /// </summary>
    public class FindNewVersionView : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Button updateButton;
        private Button skipButton;
        private Label lblHeader;
        private RichTextBox richTextBox1;
        private PictureBox pictureBox2;

        public FindNewVersionView()
        {
            InitializeComponent();
        }

        private void skipButton_Click(object sender, EventArgs e)
        {
            ProcessHelper.ProcessExit();
        }
        private void updateButton_Click(object sender, EventArgs e)
        {
            // Raised on every click with no guard, so repeated clicks raise the event repeatedly.
            if (ConfirmDownload != null)
            {
                ConfirmDownload();
            }
        }

        /// <summary>
        /// 设置描述
        /// </summary>
        public void SetVersionDescription(List<VersionDescriptionInfo> descriptionInfos,List<DownloadFileInfo> downloadFileInfos)
        {
            // From a worker thread, the call is re-run synchronously on the UI thread through
            // Invoke.
            if (this.richTextBox1.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    SetVersionDescription(descriptionInfos, downloadFileInfos);
                }));
                return;
            }
            // Builds the text as one line per description, then a fixed heading, then one path per
            // file; two descriptions and three files give six lines. descriptionInfos may be null,
            // but downloadFileInfos is enumerated without a check.
            var b = new StringBuilder();
            if (descriptionInfos!=null)
            {
                foreach (var item in descriptionInfos)
                {
                    b.AppendLine(item.Value);
                }
            }

            b.AppendLine("更新文件列表:");
            foreach (var item in downloadFileInfos)
            {
                b.AppendLine(item.Path);
            }

            this.richTextBox1.Text = b.ToString();
        }

        public event Action ConfirmDownload;

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void FindNewVersionView_Load(object sender, EventArgs e)
        {

        }

        public void SetHeader()
        {
            // Appends to whatever the header already says, so each call adds another suffix. The
            // choice rests only on whether ConfigLocal.NetType is exactly "CMCC".
            if (ConfigLocal.NetType == "CMCC")
            {
                lblHeader.Text = lblHeader.Text+ " 电信网络";
            }
            else
            {
                lblHeader.Text = lblHeader.Text+ " 联通网络";
            }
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
            this.updateButton = new System.Windows.Forms.Button();
            this.skipButton = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // updateButton
            // 
            this.updateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.updateButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.updateButton.Location = new System.Drawing.Point(553, 378);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(80, 25);
            this.updateButton.TabIndex = 10;
            this.updateButton.Text = "下载";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // skipButton
            // 
            this.skipButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skipButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skipButton.Location = new System.Drawing.Point(259, 378);
            this.skipButton.Name = "skipButton";
            this.skipButton.Size = new System.Drawing.Size(80, 25);
            this.skipButton.TabIndex = 12;
            this.skipButton.Text = "跳过升级";
            this.skipButton.UseVisualStyleBackColor = true;
            this.skipButton.Visible = false;
            this.skipButton.Click += new System.EventHandler(this.skipButton_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHeader.Location = new System.Drawing.Point(300, 18);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(94, 19);
            this.lblHeader.TabIndex = 16;
            this.lblHeader.Text = "发现新版本";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(259, 53);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(378, 316);
            this.richTextBox1.TabIndex = 17;
            this.richTextBox1.Text = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = Properties.Resources.updateLog_01;
            this.pictureBox2.Location = new System.Drawing.Point(262, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 30);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 19;
            this.pictureBox2.TabStop = false;
            // 
            // FindNewVersionView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.updatebg_01;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.skipButton);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FindNewVersionView";
            this.Size = new System.Drawing.Size(660, 420);
            this.Load += new System.EventHandler(this.FindNewVersionView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
