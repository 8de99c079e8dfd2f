/*
 * A borderless 360 by 240 variant of the browser form placed in the bottom-right corner, passing a
 * message object to the page.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORRAREL.Framework.Cef.Core
{
    /// <summary>
    /// 无边框网页弹窗（消息模板）：显示在屏幕右下角，消息以 information 交给页面
    /// </summary>
    public class FrmCefSharpNoborder : FrmCefSharp
    {
        public FrmCefSharpNoborder(string url, object information)
            : base(url, true)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(360, 240);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Anchored to the primary screen's working area, which excludes the taskbar, so the
            // window sits just above it.
            Location = new Point(area.Right - Width, area.Bottom - Height);
            // The object is bound under the script name "information" only when one is given.
            if (information != null)
                Browser.RegisterJsObject("information", information);
        }
    }
}
