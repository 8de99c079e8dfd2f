/*
 * Startup task that deletes local logs through one LocalLogManager, first old logs and then large
 * ones, and reports progress with OnMessage. If the first step throws, the second is skipped and
 * the exception goes to the shared UI handler.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Common.Client
{
    /// <summary>
    /// 删除旧日志任务
    /// </summary>
    public class DeleteOldLogTask : NORRAREL.Framework.Client.CoreManager.InitTaskBase
    {
        /// <summary>
        /// 实现执行任务处理方法
        /// </summary>
        public override void Do()
        {
            base.OnMessage("开始删除本地旧日志信息");
            try
            {
                LocalLogManager mgr = new LocalLogManager();
                mgr.DeleteOldLog();
                mgr.DeleteLargeLog();
                base.OnMessage("删除本地旧日志成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                base.OnMessage("取得本地旧日志失败");
            }
        }
    }
}
