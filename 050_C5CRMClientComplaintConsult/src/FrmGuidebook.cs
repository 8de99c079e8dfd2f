/*
 * Shows a help page whose address comes from the system parameter ComplaintGuidebookUrl. Callers
 * use showPage rather than Show. With an address it navigates the browser and shows the form;
 * without one it shows a notice.
 */
using System;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉处理帮助：显示系统参数 ComplaintGuidebookUrl 指向的帮助页面
    /// </summary>
    public partial class FrmGuidebook : FrmBase
    {
        public FrmGuidebook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开帮助页面；没有配置帮助页面时提示
        /// </summary>
        public void showPage()
        {
            string url = SystemData.GetStringValue("ComplaintGuidebookUrl");
            if (string.IsNullOrEmpty(url))
            {
                CommonUI.ShowNoticeMessageBox("未配置投诉处理帮助页面");
                // The form is disposed when no address is set, so this instance cannot be shown
                // again.
                Dispose();
                return;
            }
            webGuidebook.Navigate(url);
            Show();
        }
    }
}
