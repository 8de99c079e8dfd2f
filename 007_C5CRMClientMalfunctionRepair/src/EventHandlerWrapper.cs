/*
 * Wraps an EventHandler so that exceptions thrown by its target method are caught and passed to
 * CommonUI.HandleUIException instead of escaping to the code that raised the event. The
 * constructor stores the delegate's target and method and builds Hander around the private Invoke.
 * The implicit conversion hands out Hander, so subscribing a wrapper subscribes Invoke, which
 * calls the stored method by reflection.
 */
using System;
using System.Reflection;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.MalfunctionRepair
{
    /// <summary>
    /// 委派事件包装类(将其它程序集中的异常处理掉)
    /// </summary>
    public class EventHandlerWrapper
    {
        #region property

        /// <summary>
        /// 目标
        /// </summary>
        public Object Target { get; private set; }

        /// <summary>
        /// 方法信息
        /// </summary>
        public MethodInfo Method { get; private set; }

        /// <summary>
        /// 具体的EventHandler，我们就是通过这个方法并含有异常处理来使用它
        /// </summary>
        public EventHandler Hander { get; private set; }

        #endregion

        #region Method

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="eventHandler"></param>
        public EventHandlerWrapper(EventHandler eventHandler)
        {
            if (eventHandler == null) throw new ArgumentNullException("eventHandler");

            this.Target = eventHandler.Target;
            this.Method = eventHandler.Method;
            // Hander is still null at this point, so Combine returns just the new delegate bound
            // to Invoke.
            this.Hander = (EventHandler)Delegate.Combine(Hander, new EventHandler(this.Invoke));
        }

        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="eventHandlerWrapper"></param>
        /// <returns></returns>
        public static implicit operator EventHandler(EventHandlerWrapper eventHandlerWrapper)
        {
            return eventHandlerWrapper.Hander;
        }

        /// <summary>
        /// 运行(安全运行，将其它程序集中的异常扑捉)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void Invoke(Object sender, EventArgs args)
        {
            try
            {
                // Because the call goes through reflection, an exception thrown inside the target
                // reaches the catch wrapped in a TargetInvocationException.
                this.Method.Invoke(this.Target, new Object[] { sender, args });
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion
    }
}
