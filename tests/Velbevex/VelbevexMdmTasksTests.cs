/*
 * Runs DownJGMdmTask and BasicDataManager with SystemData.SystemParamInfos swapped for a test
 * list, and restores the saved list in finally blocks. The task tests compare the last message the
 * task raised. The download test waits on its completion event and checks the reported result.
 */
using System.Collections.Generic;
using System.Threading;
using Client.Service.Contract;
using C5.Common.Client;
using C5.Framework.Service.SystemManager;
using VELBEVEX.Mdm.Client.Service;
using Xunit;

namespace Tests.Velbevex
{
    /// <summary>
    /// 085 基础参数下载任务的独立部署开关
    /// </summary>
    public class VelbevexMdmTasksTests
    {
        // 网络参数未下发 IfRealMdmStation 时按 False 处理，不下载基础资料
        [Fact]
        public void DownJGMdmTaskSkipsDownloadWhenNetworkSwitchIsAbsent()
        {
            // An empty parameter list means no IfRealMdmStation entry at all.
            Assert.Equal("网络【斜线】独立部署的网点设置【True】，开市启动基础资料不下载...",
                RunDownJGMdmTask(new List<SystemParamInfo>()));
        }

        // 网络为 1、本地不是 1：提示后直接返回，不进入下载
        [Fact]
        public void DownJGMdmTaskReturnsWhenOnlyNetworkSwitchIsOn()
        {
            // The only parameter sets IfRealMdmStation to "1".
            Assert.Equal("网络【斜线】独立部署的网点设置【True】，本地【斜线】独立部署的网点设置【False】下载基础资料...",
                RunDownJGMdmTask(new List<SystemParamInfo> { new SystemParamInfo { Key = "IfRealMdmStation", Value = "1" } }));
        }

        // 本地 mdm 库打不开时下载数据字典：完成事件报失败，不报成功
        [Fact]
        public void DictDownloadReportsFailureWhenTheLocalDatabaseCannotOpen()
        {
            var saved = SystemData.SystemParamInfos;
            // No parameters are supplied for the dictionary download.
            SystemData.SystemParamInfos = new List<SystemParamInfo>();
            try
            {
                bool? success = null;
                // The handler signals this event, and the test thread blocks on it until
                // completion is reported.
                var completed = new ManualResetEvent(false);
                var manager = new BasicDataManager();
                manager.DownloadCompleted += (ok, ex) => { success = ok; completed.Set(); };
                manager.Download(BasicDataType.Dict);
                // Waits up to 30 seconds, and a timeout fails the test instead of hanging it.
                Assert.True(completed.WaitOne(30000));
                // The nullable result must be false. If it were still null, meaning no outcome was
                // reported, the assertion would fail.
                Assert.False(success);
            }
            finally
            {
                SystemData.SystemParamInfos = saved;
            }
        }

        private static string RunDownJGMdmTask(IList<SystemParamInfo> parameters)
        {
            var saved = SystemData.SystemParamInfos;
            SystemData.SystemParamInfos = parameters;
            try
            {
                var messages = new List<string>();
                var task = new DownJGMdmTask();
                // Every message the task raises is collected in order.
                task.Message += messages.Add;
                task.Do();
                // Returns the last message raised. If the task raised none, indexing at -1 throws
                // and the test fails.
                return messages[messages.Count - 1];
            }
            finally
            {
                SystemData.SystemParamInfos = saved;
            }
        }
    }
}
