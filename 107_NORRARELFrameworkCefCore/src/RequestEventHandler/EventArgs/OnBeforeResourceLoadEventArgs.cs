using CefSharp;

namespace NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs
{
    /// <summary>
    /// 资源加载前事件参数
    /// </summary>
    public class OnBeforeResourceLoadEventArgs : System.EventArgs
    {
        public OnBeforeResourceLoadEventArgs(IRequest request)
        {
            Request = request;
        }

        /// <summary>
        /// 请求（可改写 Headers 和 PostData）
        /// </summary>
        public IRequest Request { get; private set; }
    }
}
