/*
 * Form holding one docked WebBrowser; LoadHtml replaces its content with the given HTML.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// IE浏览器页面：显示页面传来的html
    /// </summary>
    public partial class FrmIEBrowser : FrmBase
    {
        public FrmIEBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载html
        /// </summary>
        public void LoadHtml(string html)
        {
            // Assigning DocumentText loads asynchronously, so the page is not yet rendered when
            // this returns.
            webBrowser.DocumentText = html;
        }
    }
}
