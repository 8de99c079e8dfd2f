/*
 * Shows one application's download progress: its name, the server URL chosen by network type, and
 * a progress bar with a success and failure count. The form calls SetDownlaodMax with the file
 * count, then SetDownlaodValue once per finished file. Each public method re-invokes itself on the
 * UI thread when called from another thread. Load fills the name and server labels, and SetHeader
 * refreshes the server label when the download starts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C5.Framework.Client.Updater
{
    public class DownloadView : UserControl
    {
        /// <summary>
        /// Guards the progress value and the two counters inside SetDownlaodValue.
        /// </summary>
        private Object thisLock;

        private IContainer components = null;
        private Label lblHeader;
        private ProgressBar progressBarDownlaod;
        private Label labDownlo;
        private Label labServer;
        private Label labAppName;
        private Label labSystem;
        private PictureBox pictureBox1;

        public DownloadView()
        {
            thisLock = new object();
            InitializeComponent();
        }

        public void SetMessage(string message)
        {
            if (progressBarDownlaod.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                delegate
                {
                    this.SetMessage(message);
                }));
                return;
            }
            this.labSystem.Text = message;
        }

        private int total;
        /// <summary>
        /// Reset to zero by SetDownlaodMax and incremented once per SetDownlaodValue call.
        /// </summary>
        private int successCount;
        private int failCount;
        public void SetDownlaodMax(int max)
        {
            if (progressBarDownlaod.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                delegate
                {
                    this.SetDownlaodMax(max);
                }));
                return;
            }
            // Counters restart with each new maximum, so a re-download counts from zero.
            progressBarDownlaod.Maximum = max;
            total = max;
            successCount = 0;
            failCount = 0;
        }

        public void SetDownlaodValue(bool success)
        {
            if (progressBarDownlaod.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                () =>
                {
                    this.SetDownlaodValue(success);
                }));
                return;
            }
            lock (thisLock)
            {
                // Clamped because ProgressBar.Value throws when set above Maximum. For example,
                // with Maximum 3 and Value 3, a fourth call keeps Value at 3 but still bumps a
                // counter, so the label can read "3/3 成功:3 失败:1".
                int newValue = progressBarDownlaod.Value + 1;
                if (newValue > progressBarDownlaod.Maximum)
                {
                    newValue = progressBarDownlaod.Maximum;
                }
                progressBarDownlaod.Value = newValue;
                if (success)
                {
                    this.successCount++;
                }
                else
                {
                    this.failCount++;
                }
                this.labSystem.Text = progressBarDownlaod.Value + "/" + progressBarDownlaod.Maximum + "  成功:" + successCount + " 失败:" + failCount;
            }
        }

        private void DownloadView_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
            }
            else
            {
                this.labAppName.Text = "应用:" + Config.AppName;
                // Any NetType other than exactly "Tel", including null, selects the Unicom
                // URL.
                this.labServer.Text = "服务:" + (ConfigLocal.NetType == "Tel" ? @Config.DownloadUrl : @Config.UnicomDownloadUrl);
                // Uses the same "Tel" test as the server label, appending the telecom or unicom
                // server name to the header.
                if (ConfigLocal.NetType == "Tel")
                {
                    this.lblHeader.Text = this.lblHeader.Text + "(电信服务器)";
                }
                else
                {
                    this.lblHeader.Text = this.lblHeader.Text + "(联通服务器)";
                }
            }
        }

        /// <summary>
        /// Called when the download starts. It re-selects the server URL and resets the header to
        /// plain text, dropping the server suffix that Load appended.
        /// </summary>
        public void SetHeader()
        {
            this.labServer.Text = "服务:" + (ConfigLocal.NetType == "Tel" ? @Config.DownloadUrl : @Config.UnicomDownloadUrl);
            if (ConfigLocal.NetType == "Tel")
            {
                this.lblHeader.Text = "文件下载";
            }
            else
            {
                this.lblHeader.Text = "文件下载";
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
            this.lblHeader = new Label();
            this.progressBarDownlaod = new ProgressBar();
            this.labDownlo = new Label();
            this.labServer = new Label();
            this.labAppName = new Label();
            this.labSystem = new Label();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // lblHeader
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ImeMode = ImeMode.NoControl;
            this.lblHeader.Location = new Point(224, 20);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(77, 19);
            this.lblHeader.TabIndex = 16;
            this.lblHeader.Text = "文件下载";
            // progressBarDownlaod
            this.progressBarDownlaod.Location = new Point(180, 150);
            this.progressBarDownlaod.Name = "progressBarDownlaod";
            this.progressBarDownlaod.Size = new Size(310, 25);
            this.progressBarDownlaod.Step = 1;
            this.progressBarDownlaod.TabIndex = 21;
            // labDownlo
            this.labDownlo.AutoSize = true;
            this.labDownlo.BackColor = Color.Transparent;
            this.labDownlo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labDownlo.ForeColor = Color.Black;
            this.labDownlo.Location = new Point(177, 125);
            this.labDownlo.Name = "labDownlo";
            this.labDownlo.Size = new Size(63, 13);
            this.labDownlo.TabIndex = 20;
            this.labDownlo.Text = "下载进度:";
            // labServer
            this.labServer.AutoSize = true;
            this.labServer.BackColor = Color.Transparent;
            this.labServer.ForeColor = Color.Black;
            this.labServer.Location = new Point(181, 89);
            this.labServer.MaximumSize = new Size(300, 0);
            this.labServer.Name = "labServer";
            this.labServer.Size = new Size(293, 13);
            this.labServer.TabIndex = 19;
            this.labServer.Text = "服务:";
            // labAppName
            this.labAppName.AutoSize = true;
            this.labAppName.BackColor = Color.Transparent;
            this.labAppName.ForeColor = Color.Black;
            this.labAppName.Location = new Point(181, 62);
            this.labAppName.Name = "labAppName";
            this.labAppName.Size = new Size(137, 13);
            this.labAppName.TabIndex = 18;
            this.labAppName.Text = "应用:";
            // labSystem
            this.labSystem.AutoSize = true;
            this.labSystem.BackColor = Color.Transparent;
            this.labSystem.ForeColor = Color.Black;
            this.labSystem.Location = new Point(177, 184);
            this.labSystem.Name = "labSystem";
            this.labSystem.Size = new Size(120, 13);
            this.labSystem.TabIndex = 17;
            this.labSystem.Text = "0/0";
            // pictureBox1
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.Refresh;
            this.pictureBox1.Location = new Point(180, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(38, 34);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // DownloadView
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.dialog;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.progressBarDownlaod);
            this.Controls.Add(this.labDownlo);
            this.Controls.Add(this.labServer);
            this.Controls.Add(this.labAppName);
            this.Controls.Add(this.labSystem);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DownloadView";
            this.Size = new Size(500, 300);
            this.Load += new EventHandler(this.DownloadView_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
