/*
 * A ProccessThread subclass that creates its own OrderManager and whose single run reports success
 * with true; if the guarded block throws, the message is logged at error level and false is
 * returned.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.Ord
{
    public class UploadAllOrderThread : ProccessThread
    {
        private readonly OrderManager orderManager;

        /// <summary>
        /// 执行单次操作方法
        /// </summary>
        public override bool DoSomeThing()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message, Logger.log_ERR);
                // Only the exception message is logged, not its stack trace, and false marks this
                // run as failed.
                return false;
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public UploadAllOrderThread()
        {
            orderManager = new OrderManager();
        }
    }
}
