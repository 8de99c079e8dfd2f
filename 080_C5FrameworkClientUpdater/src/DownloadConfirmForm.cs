/*
 * Runs the update dialog, which stacks three views and shows one at a time: a waiting view, a
 * new-version description view and a download progress view. On Load it creates an
 * AppUpdatePresenter, subscribes to its events and asks it for the version. The version result
 * either shows the description view, whose ConfirmDownload starts the download, or starts the
 * download at once. Progress events advance the download view, and the completion event calls
 * Copy, either silently or after a Yes answer. Presenter events may arrive off the UI thread, so
 * each handler re-runs itself through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C5.Framework.Client.Updater
{
    public class DownloadConfirmForm : Form
    {
        private IContainer components = null;
        private DownloadView downloadView1;
        private FindNewVersionView findNewVersionView1;
        private WaitGetVersionView waitGetVersionView1;
        /// <summary>
        /// Created on Load, so it stays null while the form is in the designer.
        /// </summary>
        private AppUpdatePresenter appUpdatePresenter;

        public DownloadConfirmForm()
        {
            InitializeComponent();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadConfirmForm));
            this.waitGetVersionView1 = new WaitGetVersionView();
            this.findNewVersionView1 = new FindNewVersionView();
            this.downloadView1 = new DownloadView();
            this.SuspendLayout();
            resources.ApplyResources(this.waitGetVersionView1, "waitGetVersionView1");
            this.waitGetVersionView1.Name = "waitGetVersionView1";
            resources.ApplyResources(this.findNewVersionView1, "findNewVersionView1");
            this.findNewVersionView1.Name = "findNewVersionView1";
            resources.ApplyResources(this.downloadView1, "downloadView1");
            this.downloadView1.Name = "downloadView1";
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.waitGetVersionView1);
            this.Controls.Add(this.findNewVersionView1);
            this.Controls.Add(this.downloadView1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadConfirmForm";
            this.Load += new EventHandler(this.DownloadConfirmForm_Load);
            this.ResumeLayout(false);
        }

        private void DownloadConfirmForm_Load(object sender, EventArgs e)
        {
            // Skips the config reads and the presenter setup when hosted by the Windows Forms
            // designer.
            if (this.DesignMode)
            {
            }
            else
            {
                // A config read failure is reported in a message box, and loading still goes on to
                // the version check.
                try
                {
                    string value = Config.StationId;
                    Text = "版本升级 " + Application.ProductVersion;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("读取配置文件，出现异常!", ex.Message);
                }

                waitGetVersionView1.Visible = true;
                findNewVersionView1.Visible = false;
                downloadView1.Visible = false;

                // All handlers are attached before GetVersion is called, so a completion raised
                // during that call is not missed.
                appUpdatePresenter = new AppUpdatePresenter();
                appUpdatePresenter.GetVersionComplete += appUpdatePresenter_GetVersionComplete;
                appUpdatePresenter.DownloadChangeEvent += appUpdatePresenter_DownloadChangeEvent;
                appUpdatePresenter.DownloadCompletedEvent += appUpdatePresenter_DownloadCompletedEvent;
                appUpdatePresenter.ReDownload += appUpdatePresenter_ReDownload;
                findNewVersionView1.ConfirmDownload += findNewVersionView1_ConfirmDownload;
                appUpdatePresenter.GetVersion();
            }
        }

        /// <summary>
        /// No InvokeRequired check is needed here, because SetDownlaodMax marshals itself to the UI
        /// thread.
        /// </summary>
        void appUpdatePresenter_ReDownload(int fileCount)
        {
            downloadView1.SetDownlaodMax(fileCount);
        }

        /// <summary>
        /// Shared by the description view's confirm button and the no-description path in
        /// GetVersionComplete. It swaps to the download view before Download starts, so early
        /// progress events land on a visible bar.
        /// </summary>
        void findNewVersionView1_ConfirmDownload()
        {
            waitGetVersionView1.Visible = false;
            findNewVersionView1.Visible = false;
            downloadView1.Visible = true;
            downloadView1.SetHeader();
            appUpdatePresenter.Download();
        }

        void appUpdatePresenter_DownloadCompletedEvent(bool success)
        {
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the presenter's thread waits until the UI-thread call
                // finishes.
                this.Invoke(new System.Threading.ThreadStart(
                delegate
                {
                    appUpdatePresenter_DownloadCompletedEvent(success);
                }));
                return;
            }

            // With silent setup, Copy runs without asking. Otherwise, answering No returns without
            // calling Copy.
            if (Config.SilentSetup == true)
            {
                appUpdatePresenter.Copy();
                return;
            }

            var result = MessageBox.Show("文件下载完成是否立即升级?", "文件升级提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                appUpdatePresenter.Copy();
            }
        }

        void appUpdatePresenter_DownloadChangeEvent(bool success, string filePath)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Threading.ThreadStart(
                delegate
                {
                    appUpdatePresenter_DownloadChangeEvent(success, filePath);
                }));
                return;
            }

            downloadView1.SetDownlaodValue(success);
        }

        void appUpdatePresenter_GetVersionComplete(int fileCount, List<VersionDescriptionInfo> versionDescriptionInfos, List<DownloadFileInfo> downloadFileInfos)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Threading.ThreadStart(
                delegate
                {
                    appUpdatePresenter_GetVersionComplete(fileCount, versionDescriptionInfos, downloadFileInfos);
                }));
                return;
            }

            // The bar's maximum is set before either branch, so the download view is ready whether
            // or not the description view is shown first.
            downloadView1.SetDownlaodMax(fileCount);
            if (Config.ShowDescription)
            {
                waitGetVersionView1.Visible = false;
                findNewVersionView1.Visible = true;
                findNewVersionView1.SetVersionDescription(versionDescriptionInfos, downloadFileInfos);
                downloadView1.Visible = false;
            }
            else
            {
                findNewVersionView1_ConfirmDownload();
            }
        }
    }
}
