/*
 * Turns calls from page script into .NET events. Each of the twelve public methods raises its
 * matching event with the same arguments and does nothing when no handler is attached. Unsetdnd
 * passes three strings and every other event passes one. Events are raised synchronously on
 * whatever thread calls the method, so handlers that touch controls may need to marshal to the UI
 * thread.
 */
using System;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// js绑定对象类，注入js对象中 的一个回调函数
    /// </summary>
    public class ObjectBindJavaScript
    {
        /// <summary>
        /// cb便是回调函数中第一个参数
        /// </summary>
        public event Action<string> AutoCallOut;
        /// <summary>
        /// 日志
        /// </summary>
        public event Action<string> LogMsg;
        /// <summary>
        /// 外呼
        /// </summary>
        public event Action<string> Callout;
        /// <summary>
        /// 响铃
        /// </summary>
        public event Action<string> Ringing;
        /// <summary>
        /// 连接
        /// </summary>
        public event Action<string> Link;
        /// <summary>
        /// 挂断连接
        /// </summary>
        public event Action<string> Unlink;
        /// <summary>
        /// 转移
        /// </summary>
        public event Action<string> Transfer;
        /// <summary>
        /// These four are raised by cbStatuschange, cbSetstatus, botText and cbKickout.
        /// </summary>
        public event Action<string> Statuschange;
        public event Action<string> Setstatus;
        public event Action<string> BotText;
        public event Action<string> Kickout;
        public event Action<string, string, string> Unsetdnd;

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="seat"></param>
        public void cbUnsetdnd(string username, string password, string seat)
        {
            // ?.Invoke reads the delegate once, so a handler removed at the same moment cannot
            // cause a null call. An exception thrown by a handler goes back to the caller and
            // skips any later handlers.
            Unsetdnd?.Invoke(username, password, seat);
        }
        /// <summary>
        /// 挤掉座位
        /// </summary>
        /// <param name="strResult"></param>
        public void cbKickout(string strResult)
        {
            Kickout?.Invoke(strResult);
        }
        /// <summary>
        /// 机器人交互信息
        /// </summary>
        /// <param name="strResult"></param>
        public void botText(string strResult)
        {
            // Unlike the others, this method has no cb prefix, so script must call it by exactly
            // this name.
            BotText?.Invoke(strResult);
        }
        /// <summary>
        /// 自动外呼
        /// </summary>
        /// <param name="strResult"></param>
        public void cbAutoCallOut(string strResult)
        {
            AutoCallOut?.Invoke(strResult);
        }
        /// <summary>
        /// 日志监控 避免报错
        /// </summary>
        /// <param name="strMsg"></param>
        public void cbLogMsg(string strMsg)
        {
            // With no LogMsg handler attached, messages are dropped silently.
            LogMsg?.Invoke(strMsg);
        }
        /// <summary>
        /// The call-progress methods below pass their string through untouched. Any parsing is left
        /// to the handler.
        /// </summary>
        public void cbCallout(string strResult)
        {
            Callout?.Invoke(strResult);
        }
        public void cbRinging(string strResult)
        {
            Ringing?.Invoke(strResult);
        }
        public void cbLink(string strResult)
        {
            Link?.Invoke(strResult);
        }
        public void cbUnlink(string strResult)
        {
            Unlink?.Invoke(strResult);
        }
        public void cbTransfer(string strResult)
        {
            Transfer?.Invoke(strResult);
        }
        /// <summary>
        /// Status events follow the same pattern: one string in, one event out.
        /// </summary>
        public void cbStatuschange(string strResult)
        {
            Statuschange?.Invoke(strResult);
        }
        public void cbSetstatus(string strResult)
        {
            Setstatus?.Invoke(strResult);
        }
    }
}
