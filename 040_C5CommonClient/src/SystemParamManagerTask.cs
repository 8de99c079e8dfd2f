/*
 * Startup task that fetches system parameters over HTTP and stores them in
 * SystemData.SystemParamInfos. Do calls GetSystemInfo, which calls GetC5SysData. That method
 * builds the URL from the configured LH_SERVICE address, sends user, station, version, clock and
 * machine details, and returns the items only on a "成功" reply. Errors are logged and rethrown to
 * Do, which starts the core clock from local time and hands the error to the UI handler.
 */
using C5.Framework.Service.SystemManager;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using C5.Framework.Client.Core;

namespace C5.Common.Client
{
    /// <summary>
    /// 取得系统管理员参数任务
    /// </summary>
    public class SystemParamManagerTask : NORRAREL.Framework.Client.CoreManager.InitTaskBase
    {
        #region 取得系统管理员参数
        /// <summary>
        /// 取得系统管理员参数
        /// </summary>
        void GetSystemInfo()
        {
            // The list is replaced as a whole; an empty list from a non-success reply overwrites
            // earlier values just the same.
            SystemData.SystemParamInfos = GetC5SysData();
        }
        /// <summary>
        /// 获取C5系统参数
        /// </summary>
        /// <returns></returns>
        public IList<SystemParamInfo> GetC5SysData()
        {
            try
            {
                string url = ServiceConfigs.GetServiceElement("LH_SERVICE").ServiceAddress + "/common/sysParms/GetSysParamsSP_v1";
                // The keys are distinct, so the initializer cannot throw on duplicates. Both clock
                // values, local DateTime.Now and CoreTime.SystemTime, are formatted with six
                // fractional digits.
                Dictionary<string, string> parm = new Dictionary<string, string>()
                 {
                     { "LoginName",AuthManager.AuthUserInfo.LoginName},
                    { "UserName",AuthManager.AuthUserInfo.UserName},
                    { "ClientTime",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff")},
                    { "ServerTime",CoreTime.SystemTime. ToString("yyyy-MM-dd HH:mm:ss.ffffff")},
                    { "StationId",AuthManager.AuthUserInfo.StationId},
                    { "VersionNo",GetVersionHelper.GetVersionNo()},
                    { "NetCardMac",ComputerHelper.GetNetCardMac()},
                    { "CpuName",ComputerHelper.GetCpuName()},
                    { "SystemName",ComputerHelper.GetSystemName()},
                    { "FrameworkVer",ComputerHelper.GetFrameworkVer()},
                    { "PhisicalMemory",ComputerHelper.GetPhisicalMemory()},
                    { "Screen",ComputerHelper.GetScreen()},
                 };
                BodyResponse<BodyRespData<SystemParamInfo>> result = BNetHttpHelper.OpenHttpRequest<BodyRespData<SystemParamInfo>, object>(url, parm, isLog: true);
                // result?.message covers a null response. Any other message, or a null Data, gives
                // an empty list, so Do still reports success.
                if (result?.message == "成功" && result.Data != null)
                {
                    return result.Data.items;
                }
                return new List<SystemParamInfo>();
            }
            catch (Exception ex)
            {
                Logger.Write("获取系统参数错误" + ex);
                throw ex;
            }
        }
        #endregion

        #region 实现执行任务处理方法
        /// <summary>
        /// 实现执行任务处理方法
        /// </summary>
        public override void Do()
        {
            base.OnMessage("正在获取系统管理员参数列表");
            try
            {
                GetSystemInfo();
                base.OnMessage("取得系统管理员参数列表成功!");
            }
            catch (Exception ex)
            {
                // When parameter loading fails, the core clock is started from local time before
                // the error is shown.
                NORRAREL.Framework.Client.CoreManager.CoreTime.Start(DateTime.Now);
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                base.OnMessage("取得系统管理员参数列表失败");
            }
        }
        #endregion
    }
}
