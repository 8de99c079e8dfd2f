/*
 * Scrapes a report table from a web page shown in an embedded browser and sends the parsed rows to
 * a statistics service. On load the browser opens a login page, and after each completed load any
 * page outside three known pages is redirected to the report page. The capture button parses the
 * browser's current HTML with HtmlAgilityPack and fills the shared answerQuantityInfos list, one
 * entry per table row. It sends that list in one service call and shows a message that includes
 * every record the service returns. The back and home buttons only move the browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using HtmlAgilityPack;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 日报表数据抓取
    /// </summary>
    [View("/Statistics/FrmDailyReport888")]
    public class FrmDailyReport888 : FrmBase
    {
        /// <summary>
        /// 天润日报表对象集合
        /// </summary>
        private readonly IList<AnswerQuantityInfo> answerQuantityInfos = new List<AnswerQuantityInfo>();

        /// <summary>
        /// 抓取时把重复或有问题的工号，或姓名进行提示
        /// </summary>
        private string msgErr = "";

        /// <summary>
        /// 构造
        /// </summary>
        public FrmDailyReport888()
        {
            // When DesignMode is true the constructor returns before any control is created, so
            // every control field stays null.
            if (DesignMode) return;
            InitializeComponent();
        }

        private void FrmDailyReport_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://203.0.113.10/houtai/login.php");
            // The handler is attached here rather than in InitializeComponent, so it runs for the
            // login page load and for every load after it.
            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                #region 登录进去就打开话务组的报表页面
                // Calls made while the browser as a whole is still loading, such as for inner
                // frames, are ignored, so the redirect decision sees only finished pages.
                if (webBrowser1.ReadyState < WebBrowserReadyState.Complete) return;
                // The report page, the login page and the home-button page are exempt, so login
                // can be shown, the home button is not overridden, and the report page does not
                // reload itself endlessly; any other page, such as the one reached after login, is
                // sent to the report page.
                if (webBrowser1.Url.OriginalString != "http://203.0.113.10/houtai/rpt_agent_work.php" && webBrowser1.Url.OriginalString != "http://203.0.113.10/houtai/login.php" && webBrowser1.Url.OriginalString != "http://203.0.113.10/houtai/rpt_client.php")
                {
                    webBrowser1.Navigate("http://203.0.113.10/houtai/rpt_agent_work.php");
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDailyReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (webBrowser1.Url == null)
                {
                    CommonUI.ShowNoticeMessageBox("抓取的目标页面不正确!");
                    return;
                }
                // Capture only proceeds when the browser currently shows the report page that the
                // redirect leads to.
                if (!webBrowser1.Url.OriginalString.Contains("rpt_agent_work.php"))
                {
                    CommonUI.ShowNoticeMessageBox("抓取的目标页面不正确!");
                    return;
                }
                var htmlDoc = new HtmlAgilityPack.HtmlDocument();
                // Clearing first means a second click sends only the rows on the page now, not the
                // earlier rows again.
                if (answerQuantityInfos.Count > 0)
                {
                    answerQuantityInfos.Clear();
                }
                htmlDoc.LoadHtml(webBrowser1.DocumentText);
                // Takes the sixth table element in document order; if the page has fewer tables,
                // the exception is caught below and its message is shown. ChildNodes also holds
                // text nodes, hence the name filter in the loop.
                HtmlNodeCollection list = htmlDoc.DocumentNode.SelectNodes("//table")[5].ChildNodes;
                // The first row of that table is dropped before rows are read, as it is not a
                // data row.
                list.Remove(list.FindFirst("tr"));
                foreach (HtmlNode htmlNode in list)
                {
                    if (htmlNode.Name != "tr") continue;
                    // XPath cell indexes are 1-based, so columns 1, 2, 3, 6 and 7 are read and 4
                    // and 5 are skipped; text that Convert cannot parse throws and aborts the
                    // whole capture before anything is sent.
                    var answerQuantityInfo = new AnswerQuantityInfo
                       {
                           PositionNumber = htmlNode.SelectSingleNode("td[1]").InnerText,
                           UserName = htmlNode.SelectSingleNode("td[2]").InnerText,
                           TalkingTime = Convert.ToDateTime(htmlNode.SelectSingleNode("td[3]").InnerText),
                           AnswerNumber = Convert.ToInt32(htmlNode.SelectSingleNode("td[6]").InnerText),
                           TalkingTimeLength = Utils.GenerateTime(htmlNode.SelectSingleNode("td[7]").InnerText),
                           Creation = Utils.CommonCreationInfo(),
                           DataSource = "888",
                           DeleteTag = (byte)EnumYesOrNo.NO
                       };
                    // A row is kept when either value is non-zero: 0 answers with a length of 30
                    // is kept, while 0 and 0 is dropped.
                    if (answerQuantityInfo.AnswerNumber != 0 || answerQuantityInfo.TalkingTimeLength != 0)
                    {
                        answerQuantityInfos.Add(answerQuantityInfo);
                    }
                }
                #region 根据坐席工号保存到数据库
                if (answerQuantityInfos == null || answerQuantityInfos.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有数据需要抓取，请先查询！");
                    return;
                }
                // The whole list goes in one call; each record it returns is listed by name and
                // Extend3 in the message.
                var repeatSeatCode =
                    ServiceInvoker.Invoke<IStatisticsService, IList<AnswerQuantityInfo>>(
                        service =>
                       service.InsertAnswerQuantityBySeatCode(answerQuantityInfos), ModuleName.CRM);
                // msgErr is reset only after it is shown, so text added before an exception
                // carries over into the next message.
                msgErr += "网页抓取成功！" + Environment.NewLine;
                if (repeatSeatCode.Count > 0)
                {
                    foreach (AnswerQuantityInfo repeatSeatInfo in repeatSeatCode)
                    {
                        msgErr += "姓名：" + repeatSeatInfo.UserName + "," + repeatSeatInfo.Extend3 + Environment.NewLine;
                    }
                }
                CommonUI.ShowNoticeMessageBox(msgErr);
                msgErr = "";
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox(ex.Message);
            }
        }
        private void btnPre_Click(object sender, EventArgs e)
        {
            webBrowser1.GoBack();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            // This target is one of the exempt pages, so the redirect handler leaves it in place.
            webBrowser1.Navigate("http://203.0.113.10/houtai/rpt_client.php");
        }

        private GroupControl grCapture;
        private SimpleButton btnDailyReport;
        private WebBrowser webBrowser1;
        private SimpleButton btnPre;
        private SimpleButton btnHome;
        private LabelControl labelControl1;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser is added to Controls before the group, so the group docks to the top first
        /// and the browser fills the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.grCapture = new GroupControl();
            this.btnPre = new SimpleButton();
            this.btnHome = new SimpleButton();
            this.btnDailyReport = new SimpleButton();
            this.webBrowser1 = new WebBrowser();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.grCapture)).BeginInit();
            this.grCapture.SuspendLayout();
            this.SuspendLayout();
            // 
            // grCapture
            // 
            this.grCapture.Controls.Add(this.labelControl1);
            this.grCapture.Controls.Add(this.btnPre);
            this.grCapture.Controls.Add(this.btnHome);
            this.grCapture.Controls.Add(this.btnDailyReport);
            this.grCapture.Dock = DockStyle.Top;
            this.grCapture.Location = new Point(0, 0);
            this.grCapture.Name = "grCapture";
            this.grCapture.Size = new Size(1227, 74);
            this.grCapture.TabIndex = 11;
            this.grCapture.Text = "采集";
            // 
            // btnPre
            // 
            this.btnPre.Location = new Point(149, 25);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(109, 37);
            this.btnPre.TabIndex = 10;
            this.btnPre.Text = "返回上一页";
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            // 
            // btnHome
            // 
            this.btnHome.Location = new Point(264, 25);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new Size(109, 37);
            this.btnHome.TabIndex = 9;
            this.btnHome.Text = "返回主界面";
            this.btnHome.Click += new EventHandler(this.btnHome_Click);
            // 
            // btnDailyReport
            // 
            this.btnDailyReport.Location = new Point(12, 25);
            this.btnDailyReport.Name = "btnDailyReport";
            this.btnDailyReport.Size = new Size(131, 37);
            this.btnDailyReport.TabIndex = 0;
            this.btnDailyReport.Text = "天润日报表数据采集";
            this.btnDailyReport.Click += new EventHandler(this.btnDailyReport_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 74);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(1227, 668);
            this.webBrowser1.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = Color.Red;
            this.labelControl1.Location = new Point(379, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(481, 14);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "注：本界面只采集888话务系统的数据，96000的数据请到96000数据采集界面采集";
            // 
            // FrmDailyReport888
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1227, 742);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.grCapture);
            this.Name = "FrmDailyReport888";
            this.Text = "天润日报表数据采集";
            this.Load += new EventHandler(this.FrmDailyReport_Load);
            ((ISupportInitialize)(this.grCapture)).EndInit();
            this.grCapture.ResumeLayout(false);
            this.grCapture.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
