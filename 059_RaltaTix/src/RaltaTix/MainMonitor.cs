/*
 * Starts and stops two monitor singletons as a pair through static entry points. The type
 * initializer captures each monitor's Instance once, so OnStart and OnStop always act on the same
 * two objects. OnStart hands every identifying argument to the system monitor but only the
 * organisation code to the command monitor.
 */
using RaltaTix.MonitorComponent;

namespace RaltaTix
{
    public static class MainMonitor
    {
        private static readonly CommandMonitor commandMonitor;
        private static readonly SystemMonitor systemMonitor;
        static MainMonitor()
        {
            systemMonitor = SystemMonitor.Instance;
            commandMonitor = CommandMonitor.Instance;
        }

        /// <summary>
        /// 监控启动：采集指定appCode,orgCode的win设备终端的进程、启动程序、网络等数据发送至远端
        /// </summary>
        /// <param name="times"></param>
        /// <param name="username"></param>
        /// <param name="appcode"></param>
        /// <param name="orgcode"></param>
        /// <param name="orgName"></param>
        /// <param name="appname"></param>
        public static void OnStart(string times = "", string username = "", string appcode = "", string orgcode = "", string orgName = "", string appname = "")
        {
            systemMonitor.StartOn(times, username, appcode, orgcode, orgName, appname);
            // Every parameter defaults to an empty string, so a call with no arguments passes
            // empty strings on to both monitors.
            commandMonitor.Start(orgcode);
        }

        /// <summary>
        /// 监控停止：停止数据上报
        /// </summary>
        public static void OnStop()
        {
            // Stops in the same order the monitors were started, system monitor first.
            systemMonitor.StopOn();
            commandMonitor.Stop();
        }
    }
}
