/*
 * Writes user action records through TSysTraceLogBll. The static constructor reads the signed-in
 * user's code, name and station, plus the network card MAC address, once on first use of the
 * class. Every record after that reuses those values for the life of the process. Both
 * SaveTraceLog overloads build a new TSysTraceLog with a fresh id, the client clock, the server
 * time and two version strings, then return whatever the business object reports.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Midero.BLL;
using Midero.Entity;

namespace Midero.Client.Common
{
    /// <summary>
    /// 系统行为日志
    /// </summary>
    public class SysTraceLog
    {
        /// <summary>
        /// 登录帐号
        /// </summary>
        private static readonly string LoginName;
        /// <summary>
        /// 用户
        /// </summary>
        private static readonly string UserName;
        /// <summary>
        /// 站点
        /// </summary>
        private static readonly string StationCode;
        /// <summary>
        /// Mac地址
        /// </summary>
        private static readonly string MacAddress;
        /// <summary>
        /// 系统行为日志业务对象
        /// </summary>
        private static readonly TSysTraceLogBll SysTraceLogBll;

        /// <summary>
        /// 构造
        /// </summary>
        static SysTraceLog()
        {
            // Any exception thrown here becomes a TypeInitializationException, and every later use
            // of the class fails the same way.
            LoginName = AuthManager.AuthUserInfo.UserCode;
            UserName = AuthManager.AuthUserInfo.UserName;
            StationCode = AuthManager.AuthUserInfo.StationId;
            MacAddress = ComputerHelper.GetNetCardMac();
            SysTraceLogBll = new TSysTraceLogBll();
        }

        /// <summary>
        /// 记录行为日志
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveTraceLog(TSysTraceLog info)
        {
            // Only module, menu, action and remark are copied from info; identity, times and
            // versions are always filled in here, so values set on info for those fields are
            // ignored.
            TSysTraceLog model = new TSysTraceLog
            {
                Id = GuidHelper.GetGuid(),
                Login_name = LoginName,//登录帐号
                User_name = UserName,//用户
                Station_code = StationCode,//站点
                Module_name = info.Module_name,//模块
                Menu_name = info.Menu_name,//菜单模块
                Action_name = info.Action_name,//动作名称
                Local_time = DateTime.Now,
                Service_time = CoreTime.SystemTime,
                Mac_address = MacAddress,//客户端Mac地址
                Remark = info.Remark, //备注
                Version_no = VersionNoHelper.GetVersionNo100(),//版本
                Sys_version_no = GetVersionNo100()
            };
            return SysTraceLogBll.SaveTraceLog(model);
        }

        /// <summary>
        /// 记录行为日志
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveTraceLog(string moduleName, string menuName, string actionName, string remark)
        {
            // Same record as the other overload, built from separate strings instead of a
            // TSysTraceLog.
            TSysTraceLog model = new TSysTraceLog
            {
                Id = GuidHelper.GetGuid(),
                Login_name = LoginName,//登录帐号
                User_name = UserName,//用户
                Station_code = StationCode,//站点
                Module_name = moduleName,//模块
                Menu_name = menuName,//菜单模块
                Action_name = actionName,//动作名称
                Local_time = DateTime.Now,
                Service_time = CoreTime.SystemTime,
                Mac_address = MacAddress,//客户端Mac地址
                Remark = remark, //备注
                Version_no = VersionNoHelper.GetVersionNo100(),//版本
                Sys_version_no = GetVersionNo100()
            };
            return SysTraceLogBll.SaveTraceLog(model);
        }

        /// <summary>
        /// 获取客户端版本号
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetVersionNo100()
        {
            var exeName = "Midero.Client.Login.exe";
            // The exe name is the result whenever the config file exists but yields no version,
            // including when loading or reading it throws.
            string versionNo = exeName;
            string configName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientConfig.config");
            if (File.Exists(configName))
            {
                try
                {
                    var doc = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    doc.XmlResolver = null;
                    doc.Load(configName);
                    // Looks for a dotNet element directly under a root element named application.
                    var node = doc.SelectSingleNode("application/dotNet");
                    if (node != null && node.Attributes != null)
                    {
                        // A missing VersionNo attribute makes this throw, which the empty catch
                        // absorbs, leaving the exe name.
                        versionNo = node.Attributes["VersionNo"].Value;
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Without the config file, the version of the assembly holding this code is used,
                // in dotted form such as 1.0.0.0.
                versionNo = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }

            return versionNo;
        }
    }
}
