/*
 * A WinForms user control that shows a rotating image slider while an update downloads, and
 * reports per-file progress. The constructor starts two 3-second timers: one advances the slider,
 * and the other fires once to raise ConfirmDownload so the download starts without a click.
 * SetDownlaodMax resets the counters for a batch, and SetDownlaodValue is then called once per
 * finished file. Both setters move themselves onto the UI thread. ShowProgressBar reveals the bar
 * and its label, which start hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.Framework.Client.Updater.Properties;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Framework.Client.Updater
{
    public class DownNewVersionView : UserControl
    {
        /// <summary>
        /// Advances the slider every 3 seconds for the control's lifetime; nothing here stops it.
        /// </summary>
        private Timer slideTimer;
        /// <summary>
        /// One-shot timer: its first tick raises ConfirmDownload and then stops itself.
        /// </summary>
        Timer loadtime;
        /// <summary>
        /// Keeps the timer path from raising ConfirmDownload more than once.
        /// </summary>
        bool downloadConfirmed = false;
        /// <summary>
        /// Per-batch counters, reset by SetDownlaodMax; successCount and failCount feed the status
        /// label text.
        /// </summary>
        int total, successCount, failCount;

        private IContainer components = null;
        private ProgressBar progressBarDownlaod;
        private Label labSystem;

        public event Action ConfirmDownload;

        /// <summary>
        /// Held while SetDownlaodValue reads and bumps the progress value and counters and rebuilds
        /// the label.
        /// </summary>
        private object thisLock = new object();
        public DownNewVersionView()
        {
            InitializeComponent();

            BackColor = Color.FromArgb(249, 254, 255);

            slideTimer = new Timer();
            slideTimer.Interval = 3000;
            slideTimer.Tick += changeBackground;
            slideTimer.Start();

            // Timer resolves to the Windows Forms timer here, so both tick handlers run on the UI
            // thread and touch controls without Invoke.
            loadtime = new Timer();
            loadtime.Interval = 3000;
            loadtime.Tick += onloadfiles;
            loadtime.Start();
        }

        private ImageSlider imageSlider1 = new ImageSlider();

        /// <summary>
        /// Called from the Load handler, so the slider has images only once the control has loaded.
        /// The image set depends on whether ChooseSystem.C5System equals ChooseSystem.SystemName,
        /// and the 700-pixel width matches the control's own width.
        /// </summary>
        private void InitImageSlider()
        {
            imageSlider1.Parent = this;
            imageSlider1.AllowLooping = true;
            imageSlider1.CurrentImageIndex = 0;
            imageSlider1.Dock = DockStyle.Top;
            imageSlider1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            if (ChooseSystem.C5System == ChooseSystem.SystemName)
            {
                imageSlider1.Images.Add(Properties.Resources.Manager1);
                imageSlider1.Images.Add(Properties.Resources.Manager2);
                imageSlider1.Images.Add(Properties.Resources.Manager3);
            }
            else
            {
                imageSlider1.Images.Add(Properties.Resources.StationManager1);
                imageSlider1.Images.Add(Properties.Resources.StationManager2);
                imageSlider1.Images.Add(Properties.Resources.StationManager3);
            }
            imageSlider1.LayoutMode = ImageLayoutMode.Stretch;
            imageSlider1.Location = new Point(0, 0);
            imageSlider1.Name = "imageSlider1";
            imageSlider1.Size = new Size(700, 368);

        }

        /// <summary>
        /// Any exception from SlideNext is logged rather than thrown out of the tick handler, so
        /// the slide timer keeps ticking.
        /// </summary>
        private void changeBackground(object sender,EventArgs e)
        {
            try
            {
                imageSlider1.SlideNext();
            }
            catch (Exception ex)
            {
                Logger.WriteLog("图片加载异常" + ex.Message);
            }
        }

        /// <summary>
        /// The timer stops after its first tick whether or not anyone has subscribed, so a handler
        /// attached later than 3 seconds after construction is never raised by this path.
        /// </summary>
        void onloadfiles(object sender, EventArgs e)
        {
            if (ConfirmDownload != null)
            {
                if (!downloadConfirmed)
                {
                    downloadConfirmed = true;
                    ConfirmDownload();
                }
            }
            loadtime.Stop();
        }

        private void skipButton_Click(object sender, EventArgs e)
        {
            // Ends the whole process, not just this view.
            ProcessHelper.ProcessExit();
        }

        /// <summary>
        /// 设置描述
        /// </summary>
        public void SetVersionDescription(List<VersionDescriptionInfo> descriptionInfos, List<DownloadFileInfo> downloadFileInfos)
        {

        }

        public void SetHeader()
        {
           
        }

        /// <summary>
        /// 设置文件下载最大值
        /// </summary>
        /// <param name="max"></param>
        public void SetDownlaodMax(int max)
        {
            // When called from a worker thread, the method re-runs itself on the UI thread through
            // Invoke, which blocks until the UI call finishes.
            if (this.progressBarDownlaod.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    SetDownlaodMax(max);
                }));
                return;
            }
            // Only the maximum and the counters are reset here; the bar's current Value carries
            // over from any earlier batch.
            progressBarDownlaod.Maximum = max;
            this.total = max;
            successCount = 0;
            failCount = 0;
        }

        /// <summary>
        /// 设置文件下载当前值
        /// </summary>
        public void SetDownlaodValue(bool success)
        {

            if (this.progressBarDownlaod.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    SetDownlaodValue(success);
                }));
                return;
            }
            lock (thisLock)
            {
                // The value is clamped to Maximum while the counters keep counting. With Maximum 3
                // and four calls, the bar stays at 3 and the label reads 3/3, while success plus
                // fail adds up to 4.
                var value = progressBarDownlaod.Value + 1;
                if (value > progressBarDownlaod.Maximum)
                {
                    value = progressBarDownlaod.Maximum;
                }
                progressBarDownlaod.Value = value;
                if (success)
                {
                    successCount++;
                }
                else
                {
                    failCount++;
                }
                // For example, after two files out of five with one failure, the label reads
                // "正在更新文件：2/5 成功:1 失败:1".
                this.labSystem.Text = "正在更新文件：" + progressBarDownlaod.Value + "/" + progressBarDownlaod.Maximum + " 成功:" + successCount + " 失败:" + failCount;
            }
        }

        /// <summary>
        /// 点击下载
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Manual start; unlike the timer path it does not check or set downloadConfirmed, so
            // this can raise ConfirmDownload a second time.
            if (ConfirmDownload != null)
            {
                ConfirmDownload();
            }
        }

        private void DownNewVersionView_Load(object sender, EventArgs e)
        {
            // Runs the slider setup at load time, when the control has been created, rather than
            // in the constructor.
            InitImageSlider();
        }
        /// <summary>
		/// 显示进度条
		/// </summary>
		public void ShowProgressBar()
        {
            // Both controls are created hidden in InitializeComponent; this only reveals them and
            // changes no values.
            progressBarDownlaod.Visible = true;
            labSystem.Visible = true;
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
            this.progressBarDownlaod = new System.Windows.Forms.ProgressBar();
            this.labSystem = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBarDownlaod
            // 
            this.progressBarDownlaod.Location = new System.Drawing.Point(1, 420);
            this.progressBarDownlaod.Name = "progressBarDownlaod";
            this.progressBarDownlaod.Size = new System.Drawing.Size(699, 25);
            this.progressBarDownlaod.Step = 1;
            this.progressBarDownlaod.TabIndex = 22;
            this.progressBarDownlaod.Visible = false;
            // 
            // labSystem
            // 
            this.labSystem.AutoSize = true;
            this.labSystem.BackColor = System.Drawing.Color.Transparent;
            this.labSystem.ForeColor = System.Drawing.Color.Black;
            this.labSystem.Location = new System.Drawing.Point(1, 449);
            this.labSystem.Name = "labSystem";
            this.labSystem.Size = new System.Drawing.Size(103, 13);
            this.labSystem.TabIndex = 23;
            this.labSystem.Text = "更新文件准备中...";
            this.labSystem.Visible = false;
            // 
            // DownNewVersionView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labSystem);
            this.Controls.Add(this.progressBarDownlaod);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DownNewVersionView";
            this.Size = new System.Drawing.Size(700, 466);
            this.Load += new System.EventHandler(this.DownNewVersionView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
