/*
 * Displays a complaint's detail web page inside an embedded Chromium browser. The caller sets
 * ComplaintProblemInfo and then calls ShowPage, which builds the page address from configuration
 * plus the complaint id, creates the browser through the helper, adds it to the form and shows the
 * window.
 */
using CefSharp.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using C5.Common.Client;


namespace C5.CRM.Client.ComplaintConsult
{
    public class FrmComplaintDetailProcess : System.Windows.Forms.Form
    {
        //是否加密
        private bool isEncrypt;
        private ChromiumWebBrowser webBrowserOtherInfo;

        ChromiumWebBrowserHelper chromiumWebBrowserHelper = new ChromiumWebBrowserHelper();

        private System.ComponentModel.IContainer components = null;

        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }
        public FrmComplaintDetailProcess()
        {
            InitializeComponent();
        }
        public void ShowPage()
        {
            // The flag is true only when the "DevOrPro" setting equals "pro" in any letter case; a
            // missing setting yields false.
            isEncrypt = SystemData.GetStringValue("DevOrPro")?.ToLower() == "pro";
            string url = SystemData.GetStringValue("ComplaintDetailH5Url") + "/h5-web/c5-report/complaint/station/complaintDetail";
            // ComplaintProblemInfo must be set before ShowPage runs, or this line throws.
            url += "?id=" + ComplaintProblemInfo.Id;
            // The field is passed by ref, so the helper can assign the browser it creates before
            // it is added to Controls.
            chromiumWebBrowserHelper.InitChrominmWebBrowser(ref webBrowserOtherInfo, url, isEncrypt);
            this.Controls.Add(webBrowserOtherInfo);
            this.Show();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmComplaintDetailProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 725);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmComplaintDetailProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmComplaintDetailProcess";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
