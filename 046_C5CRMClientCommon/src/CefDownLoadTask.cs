/*
 * An InitTaskBase step whose Do only reports a start message and a finished message through
 * OnMessage.
 */
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Common;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// CEF下载线程
    /// </summary>
    public class CefDownLoadTask : InitTaskBase
    {
        public override void Do()
        {
            OnMessage("初始cef下载线程...");
            OnMessage("初始cef下载线程初始化完成");
        }
    }
}
