/*
 * Hosts a Chromium browser for the complaint-end page. ShowPage reads the page address from
 * service configuration, has the helper set up the browser and adds it to the control. The three
 * result properties are static, so all instances share them. A later page's values overwrite an
 * earlier one's.
 */
using System.Windows.Forms;
using C5.Common.Client;
using CefSharp.WinForms;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 投诉申请完结页面：页面经 complaintApplyEndResult.ApplyEnd 交回结果
    /// </summary>
    public partial class UcComplaintApplyEnd : UserControl
    {
        private ChromiumWebBrowser webBrowser;

        private readonly ChromiumWebBrowserHelper chromiumWebBrowserHelper = new ChromiumWebBrowserHelper();

        public UcComplaintApplyEnd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 申请完结数据（JSON）
        /// </summary>
        public static string ComplaintApplyConfirmJson { get; set; }

        /// <summary>
        /// 申请完结回访内容
        /// </summary>
        public static string ComplaintApplyReplyContent { get; set; }

        /// <summary>
        /// 页面的操作：Submit 提交，其他为取消
        /// </summary>
        public static string CancelOrSubmit { get; set; }

        /// <summary>
        /// 打开申请完结页面
        /// </summary>
        public void ShowPage()
        {
            ServiceElement element = ServiceConfigs.GetServiceElement("ComplaintApplyEndAddress");
            // If no address is configured, the method returns before creating a browser, and the
            // control stays empty.
            if (element == null)
                return;
            // Encryption is on only when DevOrPro equals "pro" in any letter case. A missing
            // setting yields null, which compares false.
            bool isEncrypt = SystemData.GetStringValue("DevOrPro")?.ToLower() == "pro";
            // The browser field is passed by ref so the helper can assign the instance that is
            // then added to Controls.
            chromiumWebBrowserHelper.InitChrominmWebBrowser(ref webBrowser, element.ServiceAddress, isEncrypt);
            Controls.Add(webBrowser);
        }
    }
}
