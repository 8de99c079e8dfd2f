/*
 * Holds instance methods that web pages call by name. Each one forwards to SubscribeHelper or
 * builds an issue form. The subscription methods return the service result as a boolean. The issue
 * method returns its form without showing it, so the caller must display it.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 网页（CefSharp 页面）按名称反射调用的方法
    /// </summary>
    public class HtmlHelper
    {
        /// <summary>
        /// 单号订阅
        /// </summary>
        public void WabillNoSub(string waybillNo)
        {
            SubscribeHelper.WabillNoSub(waybillNo);
        }

        /// <summary>
        /// 按类别订阅单号
        /// </summary>
        public bool SubscribeWaybillNo(string waybillNo, string bigType)
        {
            return SubscribeHelper.SubscribeWaybillNo(waybillNo, bigType);
        }

        /// <summary>
        /// 取消订阅
        /// </summary>
        public bool CancelSubscribe(string waybillNo)
        {
            return SubscribeHelper.CancelSubscribe(waybillNo);
        }

        /// <summary>
        /// 问题件上报窗口，带入页面上的问题类型、描述、收件人电话和图片
        /// </summary>
        public FrmBase ShowIssueForm(string waybillNo, string bigCode, string smallCode, string description, string receiverPhone, List<string> images)
        {
            // No issue id is passed, so the form is in report (add) mode. The small code wins when
            // it is present, otherwise the big code is used: bigCode "A" with smallCode "" gives
            // "A".
            return new ReplyIssueForm(waybillNo, null) { IssueType = string.IsNullOrEmpty(smallCode) ? bigCode : smallCode, Description = description, Mobile = receiverPhone, Images = images };
        }
    }
}
