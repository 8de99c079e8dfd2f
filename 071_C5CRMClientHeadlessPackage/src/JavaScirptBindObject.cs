using C5.CRM.Client.Common;
using DevExpress.XtraLayout;
using System;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// CEF绑定的JS脚本类
    /// </summary>
    public class JavaScirptBindObject
    {
        /// <summary>
        /// 查看事件
        /// </summary>
        public Action<string> Look { get; set; }

        /// <summary>
        /// 理赔事件
        /// </summary>
        public Action<string> Claim { get; set; }

        /// <summary>
        /// 查看按钮
        /// </summary>
        /// <param name="json"></param>
        public void look(string json)
        {
            // If no Look handler is assigned, a call from the page is silently ignored.
            Look?.Invoke(json);
        }

        /// <summary>
        /// 理赔按钮
        /// </summary>
        /// <param name="json"></param>
        public void claim(string json)
        {
            // If no Claim handler is assigned, a call from the page is silently ignored.
            Claim?.Invoke(json);
        }
    }
}
