using System;
using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 登录初始化任务基类：登录窗体按顺序执行任务，OnMessage 报告进度，OnStop 终止登录
    /// </summary>
    public abstract class InitTaskBase
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        public FrmMainBase FrmMainBase { get; set; }

        /// <summary>
        /// 进度消息
        /// </summary>
        public event Action<string> Message;

        /// <summary>
        /// 任务是否要求终止登录
        /// </summary>
        public bool IsStop { get; private set; }

        /// <summary>
        /// 终止原因
        /// </summary>
        public string StopMessage { get; private set; }

        /// <summary>
        /// 执行任务
        /// </summary>
        public abstract void Do();

        /// <summary>
        /// 报告进度
        /// </summary>
        protected void OnMessage(string message)
        {
            Logger.Write(GetType().Name + "：" + message);
            Action<string> handler = Message;
            if (handler != null)
                handler(message);
        }

        /// <summary>
        /// 终止登录，任务本身继续执行到结束
        /// </summary>
        protected void OnStop(string message)
        {
            IsStop = true;
            StopMessage = message;
            OnMessage(message);
        }

        /// <summary>
        /// 取加密的资源字符串：隐藏字符串不在此解码，只返回编号
        /// </summary>
        public static string DecryptString(int id)
        {
            return id.ToString();
        }
    }
}
