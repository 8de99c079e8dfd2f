/*
 * Implements CefSharp's request handler: before each resource loads, OnBeforeResourceLoadEvent is
 * raised with the request wrapped in its args, and loading always continues.
 */
using System;
using CefSharp;
using NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs;

namespace NORRAREL.Framework.Cef.Core.RequestEventHandler
{
    /// <summary>
    /// 浏览器请求处理：资源加载前触发 OnBeforeResourceLoadEvent，订阅者可改写请求头和提交的数据
    /// </summary>
    public class RequestEventHandler : IRequestHandler
    {
        /// <summary>
        /// 资源加载前
        /// </summary>
        public event EventHandler<OnBeforeResourceLoadEventArgs> OnBeforeResourceLoadEvent;

        public CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback)
        {
            // Copying the delegate to a local keeps a concurrent unsubscribe from nulling it
            // between the check and the call.
            EventHandler<OnBeforeResourceLoadEventArgs> handler = OnBeforeResourceLoadEvent;
            if (handler != null)
                handler(this, new OnBeforeResourceLoadEventArgs(request));
            return CefReturnValue.Continue;
        }
    }
}
