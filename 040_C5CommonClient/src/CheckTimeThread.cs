/*
 * Keeps the client clock in step with the server as one step of a transfer thread. DoSomeThing
 * first reads the check-time setting from the shared system parameters and then from the local
 * control settings, and stops if either is the literal "不校正". Otherwise it asks the system manager
 * service for its time, parses it and passes it to CoreTime.CheckTime. The outcome goes back
 * through the ref transStatus.
 */
using System;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using C5.Framework.Service.SystemManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;

namespace C5.Common.Client
{
    /// <summary>
    /// 校时线程
    /// </summary>
    public class CheckTimeThread : TransThread
    {
        #region 构造函数

        #region 初始化校时线程
        /// <summary>
        /// 初始化校时线程
        /// </summary>
        /// <param name="transManagement"></param>
        public CheckTimeThread(TransManagement transManagement)
            : base(transManagement)
        {
        }
        #endregion

        #endregion

        #region 处理校时线程

        #region 校时操作
        /// <summary>
        /// 校时操作
        /// </summary>
        /// <param name="transStatus">传输状态</param>
        /// <param name="tag">备注</param>
        public override void DoSomeThing(int evt, ref TransStatus transStatus, ref object tag)
        {
            try
            {
                // The default "1小时" applies only when no loaded system parameter has this key, so
                // a missing setting still goes on to the local check.
                string bookingUpdateTime = SystemData.GetStringValue("KEY_CHECK_TIME_BETWEEN_TIME", "1小时");
                // Both early returns leave transStatus as the caller passed it, so neither success
                // nor error is reported.
                if (bookingUpdateTime == "不校正")
                {
                    Logger.Write("参数：不校正");
                    return;
                }
                string bookingParamUpdateTime = SystemControlSettings.Instance().GetString("KEY_CHECK_TIME_BETWEEN_TIME");
                if (bookingParamUpdateTime == "不校正")
                {
                    Logger.Write("本地参数：不校正");
                    return;
                }
                string serviceTime = ServiceInvoker.Invoke<ISystemManagerService, string>(service => service.GetServiceDateTime(), "校时"); ;
                // A server time string that Convert.ToDateTime cannot parse throws here and ends
                // in the catch, which sets Error.
                CoreTime.CheckTime(Convert.ToDateTime(serviceTime));
                transStatus = TransStatus.Successeful;
            }
            catch (Exception ex)
            {
                Logger.Write("磁盘清理动作失败：" + ex.Message);
                transStatus = TransStatus.Error;
            }
        }
        #endregion

        #endregion
    }
}
